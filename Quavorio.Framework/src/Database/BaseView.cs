namespace Quavorio.Framework.Database
{
    /// <summary>
    /// Internal to this assembly, with only an empty default constructor.
    /// </summary>
    class BaseView
    {
        public BaseView()
        {
        }
    }
}
