namespace Quavorio.Framework.UI
{
    /// <summary>
    /// An input control that tells whether the user changed its value from the original one.
    /// </summary>
    public interface IBaseInputControl
    {
        bool ValueChanged { get; set; }
    }
}
