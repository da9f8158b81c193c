/*
 * Plain mutable holder pairing a type string with a content string, each property passing straight
 * through to its field without checks.
 */
using System;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace CommonLibrary.Import
{
    internal class ExperienceInfo
    {
        string type;
        string content;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}
