namespace Quavorio.Framework.Exception
{
    /// <summary>
    /// 框架异常
    /// </summary>
    public class FrameworkException : System.Exception
    {
    }
}
