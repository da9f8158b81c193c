// Stand-in for MailMergeLib.MailAddressType (the role of a MailMergeAddress): only the values the
// program uses.
namespace MailMergeLib
{
    public enum MailAddressType
    {
        From,
        To
    }
}
