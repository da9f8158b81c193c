namespace Quavorio.Mail.Common
{
    /// <summary>
    /// What the mail editor is opened for.
    /// </summary>
    public enum MailStatus
    {
        New,
        Answer,
        Transmit,
        Edit
    }
}
