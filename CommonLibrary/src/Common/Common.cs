using System;

namespace CommonLibrary.Common
{
    /// <summary>
    /// 通用方法
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 全角转半角：全角字符(U+FF01-U+FF5E)减去0xFEE0，全角空格(U+3000)转为空格
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                    c[i] = ' ';
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                    c[i] = (char)(c[i] - 0xFEE0);
            }
            return new string(c);
        }

        /// <summary>
        /// 文件大小的显示文本，例如 512 B、1.5 KB、2.25 MB
        /// </summary>
        public static string FormatFileSize(long bytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return size.ToString("0.##") + " " + units[unit];
        }
    }
}
