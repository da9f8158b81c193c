namespace Quavorio.Resume.Controls
{
    /// <summary>
    /// 简历详细信息控件中完成的操作
    /// </summary>
    public enum OperateType
    {
        DelInterview,
        EditInterview,
        SaveBasicInfo
    }
}
