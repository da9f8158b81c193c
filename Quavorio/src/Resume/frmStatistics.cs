using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Quavorio.Model;

namespace Quavorio.Resume
{
    /// <summary>
    /// 招聘效果统计：每个职位各阶段的简历数和面试安排数
    /// </summary>
    public class frmStatistics : Form
    {
        private DataGridView gridStatistics;
        /// <summary>
        /// 统计的简历状态（basicinfo.resumeStatus）及其列名
        /// </summary>
        private static readonly int[] statusList = { 1, 5, 4, 2, 3 };
        private static readonly string[] statusText = { "新简历", "已通过筛选", "录用", "储备人才", "已删除" };

        public frmStatistics()
        {
            InitializeComponent();
            gridStatistics.DataSource = GetStatistics();
        }

        /// <summary>
        /// 每个职位一行，最后一行为合计
        /// </summary>
        private DataTable GetStatistics()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("职位", typeof(string));
            foreach (string text in statusText)
            {
                dt.Columns.Add(text, typeof(int));
            }
            dt.Columns.Add("简历合计", typeof(int));
            dt.Columns.Add("面试安排", typeof(int));

            BasicInfo basicInfo = new BasicInfo();
            DataTable resumeCount = basicInfo.GetTableWithSql("select ifnull(positionid, 0) as positionid, ifnull(resumestatus, 0) as resumestatus, count(*) as total from basicinfo group by positionid, resumestatus");
            Model.Interview interview = new Model.Interview();
            DataTable interviewCount = interview.GetTableWithSql("select ifnull(positionid, 0) as positionid, count(*) as total from interview group by positionid");

            Position position = new Position();
            List<Position> list = position.FindList("1=1 order by id desc");
            DataRow sum = dt.NewRow();
            sum[0] = "合计";
            for (int c = 1; c < dt.Columns.Count; c++) sum[c] = 0;
            foreach (Position p in list)
            {
                DataRow row = dt.NewRow();
                row[0] = p.PositionName;
                int all = 0;
                for (int i = 0; i < statusList.Length; i++)
                {
                    int count = 0;
                    foreach (DataRow r in resumeCount.Rows)
                    {
                        if (Convert.ToInt32(r["positionid"]) == p.ID && Convert.ToInt32(r["resumestatus"]) == statusList[i])
                            count = Convert.ToInt32(r["total"]);
                    }
                    row[i + 1] = count;
                    all += count;
                }
                row["简历合计"] = all;
                int interviews = 0;
                foreach (DataRow r in interviewCount.Rows)
                {
                    if (Convert.ToInt32(r["positionid"]) == p.ID) interviews = Convert.ToInt32(r["total"]);
                }
                row["面试安排"] = interviews;
                for (int c = 1; c < dt.Columns.Count; c++) sum[c] = (int)sum[c] + (int)row[c];
                dt.Rows.Add(row);
            }
            dt.Rows.Add(sum);
            return dt;
        }

        private void InitializeComponent()
        {
            this.gridStatistics = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistics)).BeginInit();
            this.SuspendLayout();
            this.gridStatistics.AllowUserToAddRows = false;
            this.gridStatistics.AllowUserToDeleteRows = false;
            this.gridStatistics.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridStatistics.BackgroundColor = System.Drawing.Color.White;
            this.gridStatistics.Dock = DockStyle.Fill;
            this.gridStatistics.Name = "gridStatistics";
            this.gridStatistics.ReadOnly = true;
            this.gridStatistics.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.gridStatistics);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "招聘效果统计";
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistics)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
