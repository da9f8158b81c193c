using System;
using System.Text.RegularExpressions;

namespace CommonLibrary.Import
{
    /// <summary>
    /// 简历字段值的规整：把识别出的文本转成 BasicInfo 各列能存的值。
    /// 学历、工作经验给出 CommonData 表里的代码，生日给出可转为日期的文本。
    /// </summary>
    public static class Analyze
    {
        /// <summary>
        /// 姓名：去掉冒号和多余空白，中文姓名去掉全部空白
        /// </summary>
        public static string Name(string value, bool isEng)
        {
            string name = Regex.Replace(value, "[:：]", "").Trim();
            return isEng ? Regex.Replace(name, @"\s+", " ") : Regex.Replace(name, @"\s+", "");
        }

        /// <summary>
        /// 性别："男"、"女"，不能识别时为空串
        /// </summary>
        public static string Sex(string value, bool isEng)
        {
            string sex = value.ToLower();
            if (sex.Contains("女") || sex.Contains("female")) return "女";
            if (sex.Contains("男") || sex.Contains("male")) return "男";
            return "";
        }

        /// <summary>
        /// 生日("1990年5月12日"、"1990-05"等)或年龄("28岁")转为 yyyy-MM-dd；
        /// 不能识别时为 DateTime.MinValue，即未填写的生日
        /// </summary>
        public static string Age(string value)
        {
            DateTime birthday = DateTime.MinValue;
            Match date = Regex.Match(value, @"((?:19|20)\d\d)(?:\s*[-/.年]\s*(\d{1,2})(?:\s*[-/.月]\s*(\d{1,2}))?)?");
            Match age = Regex.Match(value, @"(?<!\d)\d{1,2}(?!\d)");
            try
            {
                if (date.Success)
                    birthday = new DateTime(Convert.ToInt32(date.Groups[1].Value),
                        date.Groups[2].Success ? Convert.ToInt32(date.Groups[2].Value) : 1,
                        date.Groups[3].Success ? Convert.ToInt32(date.Groups[3].Value) : 1);
                else if (age.Success)
                    birthday = new DateTime(DateTime.Now.Year - Convert.ToInt32(age.Value), 1, 1);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            return birthday.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 工作经验转为代码：应届 0，年数取不超过它的档(1、2、3、5、10)；不能识别时为 -1
        /// </summary>
        public static string Exeprience(string value)
        {
            if (Regex.IsMatch(value, "应届|fresh|graduate", RegexOptions.IgnoreCase)) return "0";
            Match m = Regex.Match(value, @"\d+|[一二两三四五六七八九十]");
            if (!m.Success) return "-1";
            int years = char.IsDigit(m.Value[0]) ? Convert.ToInt32(m.Value) : "一二三四五六七八九十".IndexOf(m.Value) + 1;
            if (m.Value == "两") years = 2;
            int[] codes = { 10, 5, 3, 2, 1, 0 };
            foreach (int code in codes)
            {
                if (years >= code) return code.ToString();
            }
            return "-1";
        }

        /// <summary>
        /// 学历转为代码(1 小学 ... 8 博士)，取文本中最高的一个；不能识别时为 0
        /// </summary>
        public static string EduLevel(string value, bool isEng)
        {
            string[] levels = { "小学|primary", "初中|junior", "高中|high school", "技校|中专|职高|technical|vocational",
                "大专|专科|college|associate", "本科|学士|bachelor|undergraduate", "硕士|研究生|master|mba", "博士|ph\\.?d|doctor" };
            for (int i = levels.Length - 1; i >= 0; i--)
            {
                if (Regex.IsMatch(value, levels[i], RegexOptions.IgnoreCase)) return (i + 1).ToString();
            }
            return "0";
        }

        /// <summary>
        /// 手机号码：只留数字，去掉国家代码 86
        /// </summary>
        public static string MobilePhone(string value)
        {
            string phone = Regex.Replace(value, @"\D", "");
            if (phone.Length == 13 && phone.StartsWith("86")) phone = phone.Substring(2);
            return phone;
        }
    }
}
