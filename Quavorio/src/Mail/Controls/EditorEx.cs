using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Quavorio.Mail.Controls
{
    /// <summary>
    /// 邮件编辑器：编辑正文的文字，以HTML读写（BodyHtml、DocumentText）
    /// </summary>
    public class EditorEx : TextBox
    {
        public EditorEx()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            ScrollBars = ScrollBars.Vertical;
        }

        /// <summary>
        /// 正文文字
        /// </summary>
        public string BodyText
        {
            get { return Text; }
            set { Text = value ?? ""; }
        }

        /// <summary>
        /// 正文HTML：读出时由文字生成，写入时取其中的文字
        /// </summary>
        public string BodyHtml
        {
            get { return TextToHtml(Text); }
            set { Text = HtmlToText(value); }
        }

        /// <summary>
        /// 整个HTML文档
        /// </summary>
        public string DocumentText
        {
            get { return "<html><body>" + BodyHtml + "</body></html>"; }
            set { BodyHtml = value; }
        }

        /// <summary>
        /// 编辑中的文档（即编辑器本身）
        /// </summary>
        public EditorEx Document
        {
            get { return this; }
        }

        /// <summary>
        /// 开始一个空文档
        /// </summary>
        public EditorEx OpenNew(bool replaceInHistory)
        {
            Clear();
            return this;
        }

        // The designer's colour and font settings are kept; the text is shown in the system
        // colours and font (the designer sets black on black).
        public Color EditorBackColor { get; set; }
        public Color EditorForeColor { get; set; }
        public string FontName { get; set; }
        public FontSize FontSize { get; set; }

        internal static string TextToHtml(string text)
        {
            // Only the markup characters are escaped: the text (and the [..] fields of the
            // notice templates) stays readable in the HTML.
            text = (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
            return text.Replace("\r\n", "\n").Replace("\n", "<br>\r\n");
        }

        /// <summary>
        /// HTML中的文字：空白合并，换行取自br和块的结束，其余标记去掉
        /// </summary>
        internal static string HtmlToText(string html)
        {
            if (String.IsNullOrEmpty(html))
                return "";
            html = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s+", " ");
            html = Regex.Replace(html, @" ?(<br\b[^>]*>|</(p|div|tr|li|h\d|table)\s*>) ?", "\r\n", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<[^>]*>", "");
            return WebUtility.HtmlDecode(html).Replace('\u00a0', ' ').Trim();
        }
    }
}
