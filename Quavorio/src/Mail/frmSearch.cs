/*
 * A pop-up search form that collects a sender, a subject and a date range, turns them into a SQL
 * WHERE condition and passes it to OnSearch subscribers before closing. The entered values are
 * kept in one static MailSearchiCondition shared by every instance of the form. CreateSql writes
 * to it when a search runs, Load restores it into the controls through Set, and the clear button
 * replaces it with a fresh object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Quavorio.Mail
{
    /// <summary>
    /// frmSearch 的摘要说明。
    /// </summary>
    public class frmSearch : DevComponents.DotNetBar.Balloon
    {
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.Controls.TextBoxX to;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startdt;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX subject;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput enddt;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnClear;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmSearch()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Choosing a start date copies it into the end date, so the range is a single day
            // until the end date is changed.
            startdt.ValueChanged += new EventHandler(startdt_ValueChanged);
        }

        private void startdt_ValueChanged(object sender, EventArgs e)
        {
            enddt.Value = startdt.Value;
        }

        /// <summary>
        /// Every clause, including the fixed base filter, ends in a five-character " and " that is
        /// removed at the end. With only subject "x" the result is "location=1 and isdel=0 and
        /// isclear=0 and subject like '%x%'".
        /// </summary>
        private string CreateSql()
        {
            string sql = "location=1 and isdel=0 and isclear=0 and ";
            //邮箱
            if (to.Text != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                sql = sql + "fromname like '%" + to.Text.Replace("'", "''") + "%' and ";
            }
            // The sender text is saved even when it is empty, so a cleared field is restored as
            // empty.
            mailSearchCondition.Name = to.Text;

            //邮件主题
            if (subject.Text != "")
            {
                sql = sql + "subject like '%" + subject.Text.Replace("'", "''") + "%' and ";
            }
            mailSearchCondition.Subject = subject.Text;

            //时间
            int d1 = Convert.ToInt32(startdt.Value.ToString("yyyyMMdd"));
            int d2 = Convert.ToInt32(enddt.Value.ToString("yyyyMMdd"));

            // DateTime.MinValue formats as "00010101" and parses to 10101. A fresh condition
            // object holds this value, and if either date has it the date filter is left out.
            if (d1 != 10101 && d2 != 10101)
            {
                if (d1 <= d2)
                {
                    sql = sql + "cast(strftime('%Y%m%d',date) as integer) between " + d1 + " and " + d2 + " AND ";
                    mailSearchCondition.Dt1 = startdt.Value;
                    mailSearchCondition.Dt2 = enddt.Value;
                }
                else
                {
                    // A reversed range is swapped so that BETWEEN gets low then high, and the
                    // saved dates are swapped to match.
                    sql = sql + "cast(strftime('%Y%m%d',date) as integer) between " + d2 + " and " + d1 + " AND ";
                    mailSearchCondition.Dt1 = enddt.Value;
                    mailSearchCondition.Dt2 = startdt.Value;
                }

            }

            //去掉最后的and
            if (sql != "")
            {
                // The base filter is always present, so the string is never empty and always ends
                // with the separator.
                sql = sql.Remove(sql.Length - 5,5);
            }
            return sql;
        }

        //回调事件委托
        public delegate void SearchConditionHandler(string strWhere);
        private SearchConditionHandler r;
        public event SearchConditionHandler OnSearch
        {
            // The Synchronized accessors lock while a handler is added to or removed from the
            // backing delegate r.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                r += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                r -= value;
            }
        }

        private void buttonX1_Click(object sender, System.EventArgs e)
        {

            this.buttonX1.Enabled = false;
            this.bar1.Visible = true;
            // The progress bar's Maximum is 5, and each 100 ms step blocks the UI thread.
            for (int i = 1; i <= 5; i++)
            {
                progressBarItem1.Value = i;
                System.Threading.Thread.Sleep(100);
            }
            // If nothing is subscribed, CreateSql is skipped and the criteria are not saved.
            if (r != null)
            {
                //创立查询
                string sSql = this.CreateSql();                
                r(sSql);
            }
            this.Close();
        }

        private void Set()
        {
            to.Text = mailSearchCondition.Name;
            // startdt is set before enddt, so any copy made by the start-date handler is then
            // replaced by the saved end date.
            startdt.Value = mailSearchCondition.Dt1;
            enddt.Value = mailSearchCondition.Dt2;
            subject.Text = mailSearchCondition.Subject;
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // The new object has null texts and MinValue dates, and Set writes them into the
            // controls.
            mailSearchCondition = new MailSearchiCondition();
            this.Set();
        }


        /// <summary>
        /// Static, so the last criteria last across every opening of the form for the life of the
        /// process. It is null until the first Load.
        /// </summary>
        private static MailSearchiCondition mailSearchCondition = null;

        private void frmSearch_Load(object sender, System.EventArgs e)
        {
            if (mailSearchCondition == null)
            {
                mailSearchCondition = new MailSearchiCondition();
            }
            this.Set();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.to = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.startdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.subject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.enddt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startdt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enddt)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.progressBarItem1});
            this.bar1.Location = new System.Drawing.Point(0, 135);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(431, 19);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 5;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.bar1.Visible = false;
            // 
            // labelItem1
            // 
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "正在查询......";
            // 
            // progressBarItem1
            // 
            this.progressBarItem1.ChunkGradientAngle = 0F;
            this.progressBarItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.progressBarItem1.Maximum = 5;
            this.progressBarItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.progressBarItem1.Name = "progressBarItem1";
            this.progressBarItem1.RecentlyUsed = false;
            this.progressBarItem1.Width = 150;
            // 
            // to
            // 
            // 
            // 
            // 
            this.to.Border.Class = "TextBoxBorder";
            this.to.Location = new System.Drawing.Point(58, 33);
            this.to.Name = "to";
            this.to.Size = new System.Drawing.Size(145, 21);
            this.to.TabIndex = 1;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(12, 33);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(55, 23);
            this.labelX6.TabIndex = 141;
            this.labelX6.Text = "发件人";
            // 
            // startdt
            // 
            // 
            // 
            // 
            this.startdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startdt.CustomFormat = "yyyy-MM-dd";
            this.startdt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.startdt.Location = new System.Drawing.Point(58, 60);
            // 
            // 
            // 
            this.startdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.startdt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.startdt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.startdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground2;
            this.startdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.startdt.MonthCalendar.TodayButtonVisible = true;
            this.startdt.MonthCalendar.Visible = false;
            this.startdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startdt.Name = "startdt";
            this.startdt.Size = new System.Drawing.Size(145, 21);
            this.startdt.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(25, 60);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(31, 23);
            this.labelX5.TabIndex = 143;
            this.labelX5.Text = "时间";
            // 
            // subject
            // 
            // 
            // 
            // 
            this.subject.Border.Class = "TextBoxBorder";
            this.subject.Location = new System.Drawing.Point(270, 33);
            this.subject.Name = "subject";
            this.subject.Size = new System.Drawing.Size(145, 21);
            this.subject.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(223, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(41, 23);
            this.labelX1.TabIndex = 145;
            this.labelX1.Text = "主题";
            // 
            // enddt
            // 
            // 
            // 
            // 
            this.enddt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.enddt.CustomFormat = "yyyy-MM-dd";
            this.enddt.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.enddt.Location = new System.Drawing.Point(270, 62);
            // 
            // 
            // 
            this.enddt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.enddt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.enddt.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.enddt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.enddt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.enddt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.enddt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground2;
            this.enddt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.enddt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBackground;
            this.enddt.MonthCalendar.TodayButtonVisible = true;
            this.enddt.MonthCalendar.Visible = false;
            this.enddt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.enddt.Name = "enddt";
            this.enddt.Size = new System.Drawing.Size(145, 21);
            this.enddt.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(217, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(41, 23);
            this.labelX2.TabIndex = 148;
            this.labelX2.Text = "　至";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(351, 102);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(64, 23);
            this.buttonX1.TabIndex = 149;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClear.Location = new System.Drawing.Point(270, 102);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 23);
            this.btnClear.TabIndex = 150;
            this.btnClear.Text = "清空条件";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(210)), ((System.Byte)(255)));
            this.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(101)), ((System.Byte)(147)), ((System.Byte)(207)));
            this.ClientSize = new System.Drawing.Size(431, 154);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.enddt);
            this.Controls.Add(this.subject);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.startdt);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.to);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.bar1);
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(55)), ((System.Byte)(114)));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmSearch";
            this.Style = DevComponents.DotNetBar.eBallonStyle.Office2003;
            this.Load += new System.EventHandler(this.frmSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startdt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enddt)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

    }

    /// <summary>
    /// Holds the last search criteria. CreateSql stores Dt1 and Dt2 with the earlier date first.
    /// </summary>
    internal class MailSearchiCondition
    {
        public MailSearchiCondition()
        {
        }

        private int status;
        private string name;
        private DateTime dt1;
        private DateTime dt2;
        private string subject;

        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public DateTime Dt1
        {
            get { return dt1; }
            set { dt1 = value; }
        }

        public DateTime Dt2
        {
            get { return dt2; }
            set { dt2 = value; }
        }

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
    }

}
