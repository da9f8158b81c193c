/*
 * A balloon-style search panel collects interview filter choices, turns them into a SQL WHERE
 * fragment and passes it to OnSearch subscribers before closing. Choosing a position rebinds the
 * candidate list through BindName. The criteria are kept in a static InterviewSearchCondition
 * shared by every instance: CreateSql records them, and Load calls Set to restore them on the next
 * open. Clearing replaces that object with a new one and pushes it back into the controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

using Quavorio.Model;

namespace Quavorio.Interview
{
	public class frmSearch : DevComponents.DotNetBar.Balloon
	{
        private ButtonX buttonX1;
        private Bar bar1;
        private ProgressBarItem progressBarItem1;
        private ComboBoxEx tbname;
        private ComboBoxEx tbposition;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tbstartdt;
        private ComboBoxEx cbtag;
        private ComboItem tag0;
        private ComboItem tag1;
        private ComboItem tag2;
        private ComboItem tag3;
        private ComboItem tag4;
        private LabelX labelX8;
        private LabelX labelX6;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbplace;
        private LabelItem labelItem1;
        private ButtonX btnClear;
        private DevComponents.DotNetBar.Controls.TextBoxX tbcharge;
        private ComboBoxEx cbtype;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private LabelX labelX2;
        private ComboItem comboItem6;
        private ComboBoxEx tbInterview;
        private LabelX labelX7;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        public frmSearch()
		{
			// Index 0 in each combo is the first item: "ongoing" for tbInterview and the "please
			// select" placeholder for cbtype and cbtag.
			InitializeComponent();
            //初始化基础数据
            BindData();
            tbInterview.SelectedIndex = 0;
            cbtype.SelectedIndex = 0;
            cbtag.SelectedIndex = 0;
            bar1.Visible = false;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.tbname = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tbposition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tbstartdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbtag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tag0 = new DevComponents.Editors.ComboItem();
            this.tag1 = new DevComponents.Editors.ComboItem();
            this.tag2 = new DevComponents.Editors.ComboItem();
            this.tag3 = new DevComponents.Editors.ComboItem();
            this.tag4 = new DevComponents.Editors.ComboItem();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbplace = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.tbcharge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbInterview = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstartdt)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(394, 163);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(64, 23);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // bar1
            // 
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.progressBarItem1});
            this.bar1.Location = new System.Drawing.Point(0, 200);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(474, 21);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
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
            // tbname
            // 
            this.tbname.DisplayMember = "Text";
            this.tbname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbname.FormattingEnabled = true;
            this.tbname.ItemHeight = 15;
            this.tbname.Location = new System.Drawing.Point(84, 69);
            this.tbname.Name = "tbname";
            this.tbname.Size = new System.Drawing.Size(145, 21);
            this.tbname.TabIndex = 44;
            // 
            // tbposition
            // 
            this.tbposition.DisplayMember = "Text";
            this.tbposition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbposition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbposition.FormattingEnabled = true;
            this.tbposition.ItemHeight = 15;
            this.tbposition.Location = new System.Drawing.Point(313, 39);
            this.tbposition.Name = "tbposition";
            this.tbposition.Size = new System.Drawing.Size(145, 21);
            this.tbposition.TabIndex = 41;
            this.tbposition.SelectedIndexChanged += new System.EventHandler(this.tbposition_SelectedIndexChanged);
            // 
            // tbstartdt
            // 
            this.tbstartdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tbstartdt.CustomFormat = "yyyy-MM-dd";
            this.tbstartdt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.tbstartdt.Location = new System.Drawing.Point(84, 127);
            this.tbstartdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.tbstartdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tbstartdt.MonthCalendar.ClearButtonVisible = true;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tbstartdt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.tbstartdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tbstartdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.tbstartdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tbstartdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tbstartdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tbstartdt.MonthCalendar.TodayButtonVisible = true;
            this.tbstartdt.MonthCalendar.Visible = false;
            this.tbstartdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tbstartdt.Name = "tbstartdt";
            this.tbstartdt.Size = new System.Drawing.Size(145, 21);
            this.tbstartdt.TabIndex = 39;
            // 
            // cbtag
            // 
            this.cbtag.DisplayMember = "Text";
            this.cbtag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbtag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtag.FormattingEnabled = true;
            this.cbtag.ItemHeight = 15;
            this.cbtag.Items.AddRange(new object[] {
            this.tag0,
            this.tag1,
            this.tag2,
            this.tag3,
            this.tag4});
            this.cbtag.Location = new System.Drawing.Point(313, 98);
            this.cbtag.Name = "cbtag";
            this.cbtag.Size = new System.Drawing.Size(145, 21);
            this.cbtag.TabIndex = 38;
            // 
            // tag0
            // 
            this.tag0.Text = "请选择";
            // 
            // tag1
            // 
            this.tag1.Text = "未通知";
            // 
            // tag2
            // 
            this.tag2.Text = "已通知";
            // 
            // tag3
            // 
            this.tag3.Text = "已完成";
            // 
            // tag4
            // 
            this.tag4.Text = "已取消";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(247, 98);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(60, 23);
            this.labelX8.TabIndex = 37;
            this.labelX8.Text = "状    态";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(247, 127);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(60, 23);
            this.labelX6.TabIndex = 36;
            this.labelX6.Text = "面试地点";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(23, 127);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(55, 23);
            this.labelX5.TabIndex = 35;
            this.labelX5.Text = "面试时间";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(8, 98);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 23);
            this.labelX4.TabIndex = 33;
            this.labelX4.Text = "面试负责人";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(247, 39);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.TabIndex = 32;
            this.labelX3.Text = "职    位";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(23, 69);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 29;
            this.labelX1.Text = "应 聘 者";
            // 
            // tbplace
            // 
            this.tbplace.Border.Class = "TextBoxBorder";
            this.tbplace.Location = new System.Drawing.Point(313, 127);
            this.tbplace.Name = "tbplace";
            this.tbplace.Size = new System.Drawing.Size(145, 21);
            this.tbplace.TabIndex = 45;
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClear.Location = new System.Drawing.Point(313, 163);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 23);
            this.btnClear.TabIndex = 46;
            this.btnClear.Text = "清空条件";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tbcharge
            // 
            this.tbcharge.Border.Class = "TextBoxBorder";
            this.tbcharge.Location = new System.Drawing.Point(84, 98);
            this.tbcharge.Name = "tbcharge";
            this.tbcharge.Size = new System.Drawing.Size(145, 21);
            this.tbcharge.TabIndex = 47;
            // 
            // cbtype
            // 
            this.cbtype.DisplayMember = "Text";
            this.cbtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtype.FormattingEnabled = true;
            this.cbtype.ItemHeight = 15;
            this.cbtype.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.cbtype.Location = new System.Drawing.Point(313, 69);
            this.cbtype.Name = "cbtype";
            this.cbtype.Size = new System.Drawing.Size(145, 21);
            this.cbtype.TabIndex = 49;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "请选择";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "初试";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "笔试";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "2次面试";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "3次面试";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "终试";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(247, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 48;
            this.labelX2.Text = "面试阶段";
            // 
            // tbInterview
            // 
            this.tbInterview.DisplayMember = "Text";
            this.tbInterview.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbInterview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbInterview.FormattingEnabled = true;
            this.tbInterview.ItemHeight = 15;
            this.tbInterview.Items.AddRange(new object[] {
            this.comboItem7,
            this.comboItem8});
            this.tbInterview.Location = new System.Drawing.Point(84, 39);
            this.tbInterview.Name = "tbInterview";
            this.tbInterview.Size = new System.Drawing.Size(145, 21);
            this.tbInterview.TabIndex = 51;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(23, 39);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(55, 23);
            this.labelX7.TabIndex = 50;
            this.labelX7.Text = "面试类型";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "进行中面试";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "已结束面试";
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ClientSize = new System.Drawing.Size(474, 221);
            this.Controls.Add(this.tbInterview);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.cbtype);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tbcharge);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.tbplace);
            this.Controls.Add(this.tbname);
            this.Controls.Add(this.tbposition);
            this.Controls.Add(this.tbstartdt);
            this.Controls.Add(this.cbtag);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.buttonX1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmSearch";
            this.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
            this.Load += new System.EventHandler(this.frmSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbstartdt)).EndInit();
            this.ResumeLayout(false);
        }

        private void BindData()
        {
            //应聘职位
            Position model = new Position();
            // The filter string has an always-true condition and only orders the rows, so every
            // position comes back with the newest id first.
            System.Data.DataTable exist = model.FindTable("1=1 order by id desc");

            // A placeholder row with id 0 goes on top; CreateSql reads value "0" as no position
            // filter, and BindName returns early on 0.
            System.Data.DataRow dr = exist.NewRow();
            dr["id"] = 0;
            dr["positionName"] = "请选择";
            exist.Rows.InsertAt(dr, 0);

            tbposition.DataSource = exist;
            tbposition.DisplayMember = "positionname";
            tbposition.ValueMember = "id";


        }

        //创建检索sql
        private string CreateSql()
        {
            string strWhere = "";

            // Index 0 keeps unfinished interviews (iscomplete=0), index 1 keeps finished ones, and
            // any other index adds no clause.
            switch (tbInterview.SelectedIndex)
            {
                case 0:
                    strWhere += "iscomplete=0 and ";
                    break;
                case 1:
                    strWhere += "iscomplete=1 and ";
                    break;
            }
            // Each criterion is also stored in the static condition so Set can restore it; the
            // combos store indices, and the text boxes store raw text.
            interviewSearchCondition.IType = tbInterview.SelectedIndex;
            //应聘职位
            if (tbposition.SelectedValue.ToString() != "0")
            {
                strWhere += "positionId=" + tbposition.SelectedValue.ToString() + " AND ";
            }
            interviewSearchCondition.Position = Convert.ToInt32(tbposition.SelectedValue);
            //应聘者
            if (tbname.SelectedValue != null && tbname.SelectedValue.ToString() != "0")
            {
                strWhere += "resumeId=" + tbname.SelectedValue.ToString() + " AND ";
            }
            else if (tbname.SelectedIndex == 0)
            {
                strWhere += "";
            }
            interviewSearchCondition.Resumeid = Convert.ToInt32(tbname.SelectedValue);
            //面试类型
            if (cbtype.SelectedIndex != 0)
            {
                strWhere += "interviewtype='" + cbtype.SelectedItem.ToString() + "' AND ";
            }
            interviewSearchCondition.Interviewtype = cbtype.SelectedIndex;
            //面试负责人
            if (tbcharge.Text != "")
            {
                // Doubling single quotes keeps a name such as O'Neil a valid SQL string literal.
                strWhere += "charge='" + tbcharge.Text.Replace("'", "''") + "' AND ";
            }
            interviewSearchCondition.Charge = tbcharge.Text;
            //面试地点
            if (tbplace.Text != "")
            {
                // The LIKE pattern with % on both sides matches the text anywhere in the place.
                strWhere += "place like '%" + tbplace.Text.Replace("'", "''") + "%' AND ";
            }
            interviewSearchCondition.Place = tbplace.Text;
            //面试状态
            if (cbtag.SelectedIndex != 0)
            {
                strWhere += "status='" + cbtag.SelectedItem.ToString() + "' AND ";
            }
            interviewSearchCondition.Status = cbtag.SelectedIndex;
            //面试时间
            int st = Convert.ToInt32(tbstartdt.Value.ToString("yyyyMMdd"));
            if (st != 10101)
            {
                // SQLite strftime turns startdt into the same integer form, so 2008-07-15 becomes
                // 20080715 and the >= test compares whole days.
                strWhere += "cast(strftime('%Y%m%d',startdt) as integer)>=" + tbstartdt.Value.ToString("yyyyMMdd") + " AND ";
                interviewSearchCondition.Time = tbstartdt.Value;
            }

            if (strWhere != "")
            {
                // Every clause ends in " AND " or " and " (5 characters), so "positionId=3 AND "
                // becomes "positionId=3"; an empty result means no filter.
                strWhere = strWhere.Remove(strWhere.Length - 5, 5);
            }

            return strWhere;
        }

        /// <summary>
        /// 搜索事件
        /// </summary>
        public event SearchConditionHandler OnSearch;
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The progress steps run on the UI thread with 100 ms sleeps, which blocks the form
            // for about half a second before the query is built.
            buttonX1.Enabled = false;
            bar1.Visible = true;
            for (int i = 1; i <= 5; i++)
            {
                progressBarItem1.Value = i;
                System.Threading.Thread.Sleep(100);
            }
            // CreateSql runs only when there is a subscriber, so without one the stored condition
            // is not updated.
            if (OnSearch != null)
            {
                string strwhere = CreateSql();
                OnSearch(strwhere);
            }
            this.Close();
        }

        /// <summary>
        /// The handler receives only the conditions, with no WHERE keyword.
        /// </summary>
        public delegate void SearchConditionHandler(string strWhere);

        private void tbposition_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindName();
        }

        private void BindName()
        {
            int position = 0;
            // If the conversion throws, position stays 0 and the candidate list stays empty.
            try
            {
                position = Convert.ToInt32(tbposition.SelectedValue);
            }
            catch { }
            // The list is cleared first so that no candidates are shown while no position is
            // chosen.
            tbname.DataSource = null;

            if (position == 0) return;

            VInterview vinv = new VInterview();
            // Candidates come from interview rows for this position, with a resumeid 0 placeholder
            // inserted first, matching the "0" check in CreateSql.
            System.Data.DataTable dt = vinv.FindTable("positionid=" + position + " order by id desc");
            System.Data.DataRow dr = dt.NewRow();
            dr["resumeid"] = 0;
            dr["name"] = "请选择";
            dt.Rows.InsertAt(dr, 0);

            tbname.DataSource = dt;
            tbname.DisplayMember = "name";
            tbname.ValueMember = "resumeid";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // A new default condition drops every stored criterion, and Set then applies it to the
            // controls.
            interviewSearchCondition = new InterviewSearchCondition();
            Set();
        }

        /// <summary>
        /// Being static, the condition outlives each form and is shared by all instances; it stays
        /// null until the first Load.
        /// </summary>
        private static InterviewSearchCondition interviewSearchCondition = null;
        private void Set()
        {
            // Position is set before Resumeid because a position change rebinds tbname through
            // BindName, and only then can the candidate be selected. tbInterview is not restored
            // here.
            tbposition.SelectedValue = interviewSearchCondition.Position;
            tbname.SelectedValue = interviewSearchCondition.Resumeid;
            tbcharge.Text = interviewSearchCondition.Charge;
            tbstartdt.Value = interviewSearchCondition.Time;
            tbplace.Text = interviewSearchCondition.Place;
            cbtag.SelectedIndex = interviewSearchCondition.Status;
            cbtype.SelectedIndex = interviewSearchCondition.Interviewtype;
        }

        private void frmSearch_Load(object sender, EventArgs e)
        {
            // The first open creates a default condition so Set always has an object to read.
            if (interviewSearchCondition == null)
            {
                interviewSearchCondition = new InterviewSearchCondition();
            }
            Set();
        }
	}
}
