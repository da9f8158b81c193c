/*
 * Holds one e-mail picked for import: the position ID it is filed under, the saved attachment file
 * paths (null when the message had none), and the body text (empty when absent).
 */
using System.Collections.Generic;

namespace Quavorio.Resume.Import
{
    public class MailInfo
    {
        private int positionid;
        private List<string> attachmentpath;
        private string bodytext;

        public int Positionid
        {
            get { return positionid; }
            set { positionid = value; }
        }

        public List<string> Attachmentpath
        {
            get { return attachmentpath; }
            set { attachmentpath = value; }
        }

        public string Bodytext
        {
            get { return bodytext; }
            set { bodytext = value; }
        }
    }
}
