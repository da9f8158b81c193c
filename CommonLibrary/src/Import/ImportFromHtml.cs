using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommonLibrary.Import
{
    /// <summary>
    /// 从网页(HTML)文件或邮件正文导入简历。文件存到 file\resume，文字交给 ImportFromDoc 的同一套分析，
    /// 所以同样只能一次运行一个导入。
    /// </summary>
    public static class ImportFromHtml
    {
        /// <summary>
        /// 新简历的职位，与 ImportFromDoc.PositionId 是同一个值
        /// </summary>
        public static int PositionId
        {
            get { return ImportFromDoc.PositionId; }
            set { ImportFromDoc.PositionId = value; }
        }

        /// <summary>
        /// 从HTML文件导入简历，返回新简历的ID，识别的信息太少时返回0
        /// </summary>
        public static int Import(string fileName)
        {
            string filePath = SaveFile(File.ReadAllBytes(fileName));
            string content = GetHtmlText(filePath);
            ImportFromDoc.GetTamplate(content);
            return ImportFromDoc.MatchDoc(content, Path.GetFileName(filePath));
        }

        /// <summary>
        /// 从邮件正文导入简历：正文存为一个.htm文件后同 Import
        /// </summary>
        public static int MailBody2Resume(string body)
        {
            // The byte order mark makes the text read back as UTF-8 whatever charset the body names.
            string filePath = SaveFile(Encoding.UTF8.GetBytes("\uFEFF" + body));
            string content = GetHtmlText(filePath);
            ImportFromDoc.GetTamplate(content);
            return ImportFromDoc.MatchDoc(content, Path.GetFileName(filePath));
        }

        /// <summary>
        /// 用HTML文件更新简历，只填写简历中空白的字段
        /// </summary>
        public static bool UpdateResumeFromHtml(int id, string fileName)
        {
            string filePath = SaveFile(File.ReadAllBytes(fileName));
            string content = GetHtmlText(filePath);
            ImportFromDoc.GetTamplate(content);
            return ImportFromDoc.Update(id, content, Path.GetFileName(filePath));
        }

        /// <summary>
        /// 以随机六位数字为名(不与已有文件重名)存到 file\resume，返回完整路径
        /// </summary>
        private static string SaveFile(byte[] data)
        {
            string folder = Application.StartupPath + @"\file\resume";
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            Random rnd = new Random();
            string filePath = "";
            while (true)
            {
                filePath = folder + @"\" + rnd.Next(100000, 1000000).ToString() + ".htm";
                if (!File.Exists(filePath))
                    break;
            }
            File.WriteAllBytes(filePath, data);
            return filePath;
        }

        /// <summary>
        /// 网页的文字：按字节序标记或网页声明的字符集读取(默认UTF-8)，去掉脚本、样式和标签，解码实体
        /// </summary>
        private static string GetHtmlText(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            Encoding encoding = Encoding.UTF8;
            Match charset = Regex.Match(Encoding.ASCII.GetString(data), @"charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase);
            try
            {
                if (charset.Success) encoding = Encoding.GetEncoding(charset.Groups[1].Value);
            }
            catch
            {
            }
            string html = new StreamReader(new MemoryStream(data), encoding).ReadToEnd();
            html = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1\s*>|<!--.*?-->", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<br[^>]*>|</?(p|div|tr|li|h\d|table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "<[^>]*>", " ");
            html = WebUtility.HtmlDecode(html).Replace('\u00A0', ' ');
            return Regex.Replace(html, @"[ \t\r]+", " ");
        }
    }
}
