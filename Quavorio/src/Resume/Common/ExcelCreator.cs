/*
 * Builds spreadsheet XML from embedded resource templates for the records whose ids are in ListId,
 * and writes it to .xls files. Each export fills a row template's <!--[%field%]--> placeholders
 * from the record found by id, joins the rows and puts them into the outer template at a marker
 * comment. The position export also opens the file it writes. ListId is shared static state and
 * must be set before either export runs.
 */
using System;
using System.Collections.Generic;
using Quavorio.Resume.Properties;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using Quavorio.Framework;
using Quavorio.Model;

namespace Quavorio.Resume.Common
{
    public class ExcelCreator
    {
        /// <summary>
        /// Ids to export, shared by both exports and read in list order, so rows follow that order
        /// and a repeated id gives a repeated row.
        /// </summary>
        private static List<int> listId;

        public static List<int> ListId
        {
            get { return listId; }
            set { listId = value; }
        }

        /// <summary>
        /// 导出面试
        /// </summary>
        /// <param name="folder"></param>
        public static void ExportInterview(string folder)
        {
            //内容
            string rows = CreateInterview();

            //生成内容
            string xml = ExcelXml.Replace("<!--interview-->", rows);
            try
            {
                Random rand = new Random();
                // Next(10000, 1000000) gives 10000 to 999999, so the name ends in five or six
                // digits; a file with the same name is overwritten because the writer does not
                // append.
                string fileName = "面试计划" + rand.Next(10000, 1000000).ToString();
                string filePath = folder + "\\" + fileName + ".xls";
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(filePath, false);
                objStreamWriter.Write(xml);
                objStreamWriter.Flush();
                objStreamWriter.Close();
            }
            catch
            {
            }

        }

        /// <summary>
        /// 导出职位
        /// </summary>
        /// <param name="com"></param>
        public static void ExportPosition(string com)
        {
            //内容
            string rows = CreatePosition();

            //生成内容
            string xml = PositionXML.Replace("<!--Position-->", rows);
            xml = xml.Replace("<!--[#com#]-->", com);
            try
            {
                // Position files go into a subfolder named by today's date as yyyyMMdd under the
                // application's file directory, created on the first export of the day.
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\file\\" + System.DateTime.Now.ToString("yyyyMMdd")))
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\file\\" + System.DateTime.Now.ToString("yyyyMMdd"));
                }
                Random rand = new Random();
                string f_folder = Application.StartupPath + "\\file\\" + System.DateTime.Now.ToString("yyyyMMdd");
                string fileName = "职位" + rand.Next(10000, 1000000).ToString();
                string filePath = f_folder + "\\" + fileName + ".xls";
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(filePath, false);
                objStreamWriter.Write(xml);
                objStreamWriter.Flush();
                objStreamWriter.Close();
                // Starting a process with the file path hands the file to the program registered
                // for .xls.
                Process p = new Process();
                ProcessStartInfo info = new ProcessStartInfo(filePath);
                p.StartInfo = info;
                p.Start();
            }
            catch
            {
            }

        }

        /// <summary>
        /// 创建内容
        /// </summary>
        /// <returns></returns>
        private static string CreateInterview()
        {
            string rows = "";
            VInterview vi = new VInterview();
            foreach (int id in listId)
            {
                string row = InterviewRow;
                // Looks up one record by id; if none matches, the row template is kept with its
                // placeholders unfilled.
                System.Data.DataTable dtResume = vi.FindTable("id=" + id);
                if (dtResume.Rows.Count > 0)
                    row = ReplaceStr(row, dtResume.Rows[0]);
                // ReplaceStr already ends each filled row with CRLF, so filled rows get two line
                // breaks and unmatched ones get one.
                rows += row + "\r\n";
            }
            // The template text between the markers is swapped for the built rows, and the markers
            // stay as comments.
            return Interview.Replace(InterviewRow, rows);
        }

        /// <summary>
        /// 创建职位内容
        /// </summary>
        /// <returns></returns>
        private static string CreatePosition()
        {
            string rows = "";
            Quavorio.Model.Position position = new Quavorio.Model.Position();
            foreach (int id in listId)
            {
                string row = PositionRow;
                System.Data.DataTable dtResume = position.FindTable("id=" + id);
                if (dtResume.Rows.Count > 0)
                    row = ReplaceStr(row, dtResume.Rows[0]);
                rows += row + "\r\n";
            }
            // Unlike CreateInterview, this returns only the rows, and ExportPosition places them
            // into PositionXML.
            return rows;
        }

        /// <summary>
        /// Fills each placeholder with the row's column of the same name; a placeholder naming a
        /// column the row lacks makes the indexer throw.
        /// </summary>
        private static string ReplaceStr(string oldStr, System.Data.DataRow row)
        {
            string[] ss = GetProperty(oldStr);
            foreach (string s in ss)
            {
                // These three fields are formatted as dates; an empty value in them is left blank,
                // and a non-date value makes Convert throw.
                if (s == "birthday" || 
                    s == "jobtime" || 
                    s == "workintime")
                {
                    // The format gives a four-digit year, then a two-digit month and day, each
                    // followed by 年, 月 or 日.
                    oldStr = oldStr.Replace("<!--[%" + s + "%]-->", (row[s] == DBNull.Value || row[s].ToString() == "") ? "" : Convert.ToDateTime(row[s]).ToString("yyyy年MM月dd日"));
                }
                else
                {
                    // Replace swaps every occurrence, so a field used twice is filled on its first
                    // pass and later passes find nothing.
                    oldStr = oldStr.Replace("<!--[%" + s + "%]-->", row[s].ToString());
                }
            }

            return oldStr + "\r\n";
        }

        private static string[] GetProperty(string content)
        {
            // \w+ allows only letters, digits and underscore, so <!--[%job_title%]--> yields
            // job_title, while a name with a hyphen is not matched.
            System.Text.RegularExpressions.Regex rex = new Regex(@"<!--\[%\w+%\]-->");
            System.Text.RegularExpressions.MatchCollection mc = rex.Matches(content);
            string[] ss = new string[mc.Count];
            int i = 0;
            foreach (Match m in mc)
            {
                ss[i] = m.Value.Replace("<!--[%", "").Replace("%]-->", "");
                i++;
            }
            return ss;
        }

        private static string InterviewRow
        {
            get
            {
                // Singleline lets . cross line breaks and .* is greedy, so the match runs from the
                // first <!--row--> to the last; with no markers the result is empty.
                System.Text.RegularExpressions.Regex rex = new Regex(@"<!--row-->.*<!--row-->", RegexOptions.Singleline);
                string temp = rex.Match(Interview).Value;
                return temp.Replace("<!--row-->", "");
            }
        }

        private static string Interview
        {
            get
            {
                return Quavorio.Resume.Properties.Resources.interview;
            }

        }

        private static string ExcelXml
        {
            get
            {
                return Quavorio.Resume.Properties.Resources.excelxml;
            }
        }

        private static string PositionXML
        {
            get
            {
                return Quavorio.Resume.Properties.Resources.positionxml;
            }
        }

        private static string PositionRow
        {
            get
            {
                return Quavorio.Resume.Properties.Resources.posirionrow;
            }
        }

    }
}
