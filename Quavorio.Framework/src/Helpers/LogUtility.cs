namespace Quavorio.Framework.Helpers
{
    /// <summary>
    /// 日志开关
    /// </summary>
    public static class LogUtility
    {
        public static bool Log { get; set; }
    }
}
