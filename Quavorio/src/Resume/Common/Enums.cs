namespace Quavorio.Resume.Common
{
    /// <summary>
    /// 简历通知类型：收到简历、录用、淘汰
    /// </summary>
    public enum ResumeNoticeType
    {
        Receive,
        Hire,
        Boult
    }

    /// <summary>
    /// 简历列表类型：Edit 新导入及已通过筛选，Stuff 录用人才库，Back 储备人才库，Del 已删除
    /// </summary>
    public enum ResumeType
    {
        Edit,
        Stuff,
        Back,
        Del
    }

    /// <summary>
    /// basicinfo.resumeStatus 的取值
    /// </summary>
    public enum ResumeStatus
    {
        Main = 1,
        Back = 2,
        Del = 3,
        Hire = 4,
        Passed = 5
    }
}
