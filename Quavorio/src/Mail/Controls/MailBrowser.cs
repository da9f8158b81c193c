using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using anmar.SharpMimeTools;

namespace Quavorio.Mail.Controls
{
    /// <summary>
    /// 邮件显示：MailTxt为邮件原文，MailShow显示其发件人、日期、主题、附件和正文
    /// </summary>
    public class MailBrowser : TextBox
    {
        public MailBrowser()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Vertical;
        }

        string mailTxt;
        /// <summary>
        /// 邮件原文（含信头）
        /// </summary>
        public string MailTxt
        {
            get { return mailTxt; }
            set { mailTxt = value; }
        }

        /// <summary>
        /// 显示的HTML文档（显示其中的文字）
        /// </summary>
        public string DocumentText
        {
            get { return EditorEx.TextToHtml(Text); }
            set { Text = EditorEx.HtmlToText(value); }
        }

        /// <summary>
        /// 邮件正文的文字
        /// </summary>
        internal static string GetBodyText(SharpMessage msg)
        {
            string body = msg.Body;
            // The body is the HTML part, or the plain text part when the mail has none.
            if (Regex.IsMatch(body, @"<(/?[a-z][a-z0-9]*|!)[^>]*>", RegexOptions.IgnoreCase))
                return EditorEx.HtmlToText(body);
            return body.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        /// <summary>
        /// 邮件的发件人、日期、主题和附件名，每项一行
        /// </summary>
        internal static string GetHeaderText(SharpMessage msg)
        {
            List<string> names = new List<string>();
            foreach (SharpAttachment attach in msg.Attachments)
            {
                names.Add(attach.Name);
            }
            string text = "发件人：" + msg.From + " <" + msg.FromAddress + ">\r\n";
            if (msg.Date != DateTime.MinValue)
                text += "日期：" + msg.Date.ToString("yyyy-MM-dd HH:mm") + "\r\n";
            text += "主题：" + msg.Subject + "\r\n";
            if (names.Count > 0)
                text += "附件：" + String.Join("; ", names.ToArray()) + "\r\n";
            return text;
        }

        /// <summary>
        /// 显示邮件
        /// </summary>
        public void MailShow()
        {
            if (String.IsNullOrEmpty(mailTxt))
            {
                Text = "";
                return;
            }
            try
            {
                SharpMessage msg = new SharpMessage(mailTxt);
                Text = GetHeaderText(msg) + "\r\n" + GetBodyText(msg);
            }
            catch
            {
                Text = mailTxt;
            }
        }
    }
}
