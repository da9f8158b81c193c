// Stand-in for MailMergeLib.MailMergeAddress (one sender or recipient of a MailMergeMessage):
// only the members the program calls.
using System.Text;

namespace MailMergeLib
{
    public class MailMergeAddress
    {
        internal MailAddressType AddressType;
        internal string Address;
        internal string DisplayName;
        internal Encoding DisplayNameCharacterEncoding;

        public MailMergeAddress(MailAddressType addressType, string address, string displayName, Encoding displayNameCharacterEncoding)
        {
            AddressType = addressType;
            Address = address;
            DisplayName = displayName;
            DisplayNameCharacterEncoding = displayNameCharacterEncoding;
        }
    }
}
