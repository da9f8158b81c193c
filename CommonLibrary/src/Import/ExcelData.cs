using System;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace CommonLibrary.Import
{
    /// <summary>
    /// 读取Excel文件(.xls)
    /// </summary>
    public static class ExcelData
    {
        /// <summary>
        /// 第一个工作表：第一行的文字为列名，其后每行一条数据(单元格值原样，空单元格为DBNull)。
        /// 读取失败时返回null。
        /// </summary>
        public static DataTable GetExcelData(string fileName)
        {
            try
            {
                using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    DataTable dt = new DataTable();
                    if (!reader.Read())
                        return dt;
                    for (int i = 0; i < reader.FieldCount; i++)
                        dt.Columns.Add(Convert.ToString(reader.GetValue(i)), typeof(object));
                    while (reader.Read())
                    {
                        DataRow row = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                            row[i] = reader.GetValue(i) ?? DBNull.Value;
                        dt.Rows.Add(row);
                    }
                    return dt;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
