/*
 * Enums for the choice made when closing the program and for which long operation holds the shared
 * lock.
 */
namespace CommonLibrary.Common
{
    /// <summary>
    /// 关闭程序时选项
    /// </summary>
    public enum CloseOptions
    {
        Quit,
        BackAndQuit,
        CancelQuit
    }

    public enum MutexOperator
    {
        None,
        MailGet,
        MailSend,
        MsgSend,
        ResumeImport,
        DataRead
    }
}
