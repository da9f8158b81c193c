using System;
using System.Data;

namespace CommonLibrary.CommonData
{
    /// <summary>
    /// 性别、学历、工作经验的下拉表(列 text、value，value 为 int 代码)及代码与文本的转换。
    /// 每张表的第一行是未选择项：性别 0、学历 0、工作经验 -1。
    /// </summary>
    public static class CommonData
    {
        private static readonly string[,] sex = { { "0", "性别" }, { "1", "男" }, { "2", "女" } };
        private static readonly string[,] eduLevel = { { "0", "学历" }, { "1", "小学" }, { "2", "初中" }, { "3", "高中" },
            { "4", "技校" }, { "5", "大专" }, { "6", "本科" }, { "7", "硕士" }, { "8", "博士" } };
        private static readonly string[,] work = { { "-1", "工作经验" }, { "0", "应届毕业生" }, { "1", "一年以上" },
            { "2", "两年以上" }, { "3", "三年以上" }, { "5", "五年以上" }, { "10", "十年以上" } };

        public static DataTable GetSexDt()
        {
            return CreateDt(sex);
        }

        public static DataTable GetEduLevelDt()
        {
            return CreateDt(eduLevel);
        }

        public static DataTable GetWorkDt()
        {
            return CreateDt(work);
        }

        /// <summary>
        /// 性别代码转文本，未选择或未知代码为空串
        /// </summary>
        public static string GetSexText(string code)
        {
            return GetText(sex, code);
        }

        /// <summary>
        /// 性别文本转代码(与表的 value 列同为 int)，未知文本为未选择项 0
        /// </summary>
        public static object GetSexCode(string sexText)
        {
            for (int i = 1; i < sex.GetLength(0); i++)
            {
                if (sex[i, 1] == sexText) return Convert.ToInt32(sex[i, 0]);
            }
            return 0;
        }

        public static string GetEduText(string code)
        {
            return GetText(eduLevel, code);
        }

        public static string GetWorkText(string code)
        {
            return GetText(work, code);
        }

        /// <summary>
        /// 按代码查文本，跳过未选择项，查不到时为空串
        /// </summary>
        private static string GetText(string[,] table, string code)
        {
            for (int i = 1; i < table.GetLength(0); i++)
            {
                if (table[i, 0] == code) return table[i, 1];
            }
            return "";
        }

        private static DataTable CreateDt(string[,] table)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("text", typeof(string));
            dt.Columns.Add("value", typeof(int));
            for (int i = 0; i < table.GetLength(0); i++)
            {
                dt.Rows.Add(table[i, 1], Convert.ToInt32(table[i, 0]));
            }
            return dt;
        }
    }
}
