using System.Text.RegularExpressions;

namespace CommonLibrary.Import
{
    // 简历全文的简单匹配提取，模板不能识别时使用。每个 Get 返回找到的原文，找不到时返回空串。

    /// <summary>
    /// Shared by the extractors: the first match's "v" group, or "".
    /// </summary>
    internal static class Extractor
    {
        public static string Find(string content, string pattern)
        {
            Match m = Regex.Match(content, pattern, RegexOptions.IgnoreCase);
            return m.Success ? m.Groups["v"].Value.Trim() : "";
        }
    }

    public static class G_Name
    {
        /// <summary>
        /// 中文姓名 2 至 4 个汉字，紧跟另一个标签(如"张三性别")时在标签前截止
        /// </summary>
        public static string Get(string content)
        {
            return Extractor.Find(content, @"(?:姓\s*名|\bname)\s*[:：]?\s*(?<v>[\u4e00-\u9fa5·]{2,4}?(?=[^\u4e00-\u9fa5·]|$|性别|年龄|出生|民族|籍贯|学历)|[a-z]+(?: [a-z]+)?)");
        }
    }

    public static class G_Sex
    {
        public static string Get(string content)
        {
            return Extractor.Find(content, @"(?:性\s*别|\bsex|\bgender)\s*[:：]?\s*(?<v>男|女|female|male)");
        }
    }

    public static class G_Birthday
    {
        /// <summary>
        /// 出生日期，没有时取年龄
        /// </summary>
        public static string Get(string content)
        {
            string birthday = Extractor.Find(content, @"(?:出生日期|出生年月|出生|生日|birthday|date of birth|birth)\s*[:：]?\s*(?<v>(?:19|20)\d\d\s*[-/.年]\s*\d{1,2}(?:\s*[-/.月]\s*\d{1,2}\s*日?)?)");
            if (birthday == "")
                birthday = Extractor.Find(content, @"(?:年\s*龄|\bage)\s*[:：]?\s*(?<v>\d{1,2})(?!\d)|(?<![\d年])(?<v>\d{2})\s*岁");
            return birthday;
        }
    }

    public static class G_Experience
    {
        public static string Get(string content)
        {
            return Extractor.Find(content, @"(?:工作经验|工作年限|work experience|experience)\s*[:：]?\s*(?<v>\d{1,2}\s*(?:年|years?)(?:以上)?|[一二两三四五六七八九十]\s*年(?:以上)?|应届毕业生|应届)|(?<v>\d{1,2}\s*年以上|\d{1,2}\s*年)\s*工作经验|(?<v>\d{1,2}\+?\s*years?) (?:of )?(?:work )?experience");
        }
    }

    public static class G_Email
    {
        public static string Get(string content)
        {
            return Extractor.Find(content, @"(?<v>[a-z0-9._%+-]+@[a-z0-9-]+(?:\.[a-z0-9-]+)*\.[a-z]{2,})");
        }
    }

    public static class G_Identity
    {
        /// <summary>
        /// 身份证号：18 位(末位可为 X)或 15 位
        /// </summary>
        public static string Get(string content)
        {
            return Extractor.Find(content, @"(?<!\d)(?<v>\d{17}[\dx]|\d{15})(?![\dx])");
        }
    }

    public static class G_Mobilephone
    {
        public static string Get(string content)
        {
            return Analyze.MobilePhone(Extractor.Find(content, @"(?<!\d)(?<v>(?:\+?86[- ]?)?1[3-9]\d[- ]?\d{4}[- ]?\d{4})(?!\d)"));
        }
    }

    public static class G_Edulevel
    {
        /// <summary>
        /// 学历：文本中出现的最高学历名称
        /// </summary>
        public static string Get(string content)
        {
            string[] names = { "博士", "硕士", "研究生", "本科", "大专", "专科", "中专", "技校", "高中", "初中", "小学",
                "ph.d", "phd", "doctor", "master", "bachelor", "college", "high school" };
            foreach (string name in names)
            {
                if (content.ToLower().Contains(name)) return name;
            }
            return "";
        }
    }
}
