// Part of the stand-in for the Word host program: reads the text of a file the way Word shows it
// in Document.Content.Text (paragraphs end in "\r", table cells in "\r\a", line breaks are "\v").
// - A binary Word document (.doc, an OLE compound file) is opened with NuGet OpenMcdf; its main
//   text is read from the piece table that the file information block points to; field codes are
//   left out and field results kept.
// - Any other file is read as text (byte-order mark, else UTF-8, else the charset the file names,
//   else GB2312); when it holds HTML tags the tags are dropped as Word would render the page.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using OpenMcdf;

namespace Microsoft.Office.Interop.Word
{
    internal static class DocumentText
    {
        public static string Read(string file)
        {
            file = file.Replace('\\', Path.DirectorySeparatorChar);
            byte[] data = File.ReadAllBytes(file);
            string text;
            if (data.Length >= 8 && BitConverter.ToUInt64(data, 0) == 0xE11AB1A1E011CFD0)
            {
                text = ReadWordBinary(file);
            }
            else
            {
                text = Decode(data);
                if (Regex.IsMatch(text, @"<(html|body|p|div|table|br)\b", RegexOptions.IgnoreCase))
                {
                    text = HtmlToText(text);
                }
                else
                {
                    text = text.Replace("\r\n", "\r").Replace('\n', '\r');
                }
            }
            if (!text.EndsWith("\r"))
            {
                text += "\r";
            }
            return text;
        }

        private static string Decode(byte[] data)
        {
            if (data.Length >= 2 && ((data[0] == 0xFF && data[1] == 0xFE) || (data[0] == 0xFE && data[1] == 0xFF)))
            {
                return new StreamReader(new MemoryStream(data), true).ReadToEnd();
            }
            try
            {
                return new UTF8Encoding(false, true).GetString(data).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
            }
            Match charset = Regex.Match(Encoding.ASCII.GetString(data), @"charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase);
            if (charset.Success)
            {
                try
                {
                    return Encoding.GetEncoding(charset.Groups[1].Value).GetString(data);
                }
                catch (ArgumentException)
                {
                }
            }
            return Encoding.GetEncoding(936).GetString(data);
        }

        private static string HtmlToText(string html)
        {
            string text = Regex.Replace(html, @"<!--.*?-->|<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<br\b[^>]*>", "\v", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</(td|th|tr)\s*>", "\r\a", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</(p|div|h[1-6]|li|ul|ol|table|pre|blockquote)\s*>", "\r", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            text = WebUtility.HtmlDecode(text);
            text = Regex.Replace(text, @" *([\r\v\a]) *", "$1");
            return text.TrimStart(' ', '\r');
        }

        private static string ReadWordBinary(string file)
        {
            byte[] word;
            byte[] table;
            using (RootStorage root = RootStorage.OpenRead(file))
            {
                word = ReadStream(root, "WordDocument");
                // fWhichTblStm (bit 9 of the flags) names the table stream.
                table = ReadStream(root, (BitConverter.ToUInt16(word, 0x0A) & 0x0200) != 0 ? "1Table" : "0Table");
            }
            // File information block: FibBase (32 bytes), then csw and fibRgW, cslw and fibRgLw,
            // cbRgFcLcb and the fc/lcb pairs, of which fcClx/lcbClx is pair 33.
            int rgLw = 0x22 + BitConverter.ToUInt16(word, 0x20) * 2 + 2;
            int ccpText = BitConverter.ToInt32(word, rgLw + 12);
            int rgFcLcb = rgLw + BitConverter.ToUInt16(word, rgLw - 2) * 4 + 2;
            int pos = BitConverter.ToInt32(word, rgFcLcb + 33 * 8);

            // Clx: property runs (0x01) come first, then the piece table (0x02).
            while (table[pos] == 0x01)
            {
                pos += 3 + BitConverter.ToUInt16(table, pos + 1);
            }
            if (table[pos] != 0x02)
            {
                throw new InvalidDataException("The document has no piece table: " + file);
            }
            int pieces = (BitConverter.ToInt32(table, pos + 1) - 4) / 12;
            int cps = pos + 5;
            int pcds = cps + (pieces + 1) * 4;

            StringBuilder text = new StringBuilder();
            Encoding ansi = Encoding.GetEncoding(1252);
            for (int i = 0; i < pieces; i++)
            {
                int cpStart = BitConverter.ToInt32(table, cps + i * 4);
                if (cpStart >= ccpText)
                {
                    break;
                }
                int count = Math.Min(BitConverter.ToInt32(table, cps + i * 4 + 4), ccpText) - cpStart;
                uint fc = BitConverter.ToUInt32(table, pcds + i * 8 + 2);
                if ((fc & 0x40000000) != 0)
                {
                    text.Append(ansi.GetString(word, (int)((fc & 0x3FFFFFFF) / 2), count));
                }
                else
                {
                    text.Append(Encoding.Unicode.GetString(word, (int)fc, count * 2));
                }
            }
            // A table cell ends in 0x07 in the file; Word shows it as "\r\a".
            return DropFieldCodes(text.ToString()).Replace("\a", "\r\a");
        }

        /// <summary>
        /// A field is 0x13 code 0x14 result 0x15 (the result part is optional); fields nest.
        /// Keeps the results and drops the codes and the marks.
        /// </summary>
        private static string DropFieldCodes(string text)
        {
            StringBuilder result = new StringBuilder();
            Stack<bool> fields = new Stack<bool>();
            int inCode = 0;
            foreach (char c in text)
            {
                if (c == '\x13')
                {
                    fields.Push(true);
                    inCode++;
                }
                else if (c == '\x14' && fields.Count > 0)
                {
                    if (fields.Pop())
                    {
                        inCode--;
                    }
                    fields.Push(false);
                }
                else if (c == '\x15' && fields.Count > 0)
                {
                    if (fields.Pop())
                    {
                        inCode--;
                    }
                }
                else if (inCode == 0)
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        private static byte[] ReadStream(RootStorage root, string name)
        {
            using (Stream stream = root.OpenStream(name))
            {
                MemoryStream copy = new MemoryStream();
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
