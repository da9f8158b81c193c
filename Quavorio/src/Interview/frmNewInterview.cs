using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Quavorio.Model;

namespace Quavorio.Interview
{
    public class frmNewInterview : DevComponents.DotNetBar.Office2007Form
    {
        private LabelX labelX1;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbtype;
        private LabelX labelX3;
        private LabelX labelX5;
        private LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX tbplace;
        private LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbtag;
        private LabelX labelX8;
        private LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX tbremark;
        private ButtonX btnsave;
        private DevComponents.Editors.ComboItem type1;
        private DevComponents.Editors.ComboItem type2;
        private DevComponents.Editors.ComboItem type3;
        private DevComponents.Editors.ComboItem tag1;
        private DevComponents.Editors.ComboItem tag2;
        private DevComponents.Editors.ComboItem tag3;
        private DevComponents.Editors.ComboItem tag4;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tbstartdt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tbenddt;
        private DevComponents.Editors.ComboItem type4;
        private DevComponents.Editors.ComboItem type5;
        private DevComponents.DotNetBar.Controls.TextBoxX tbcharge;
        private LabelX labelX4;
        private ButtonX btnSaveAndNotice;
        private DevComponents.DotNetBar.Controls.TextBoxX tbposition;
        private DevComponents.DotNetBar.Controls.TextBoxX tbname;
        private System.Windows.Forms.CheckBox chkMsg;
        private System.Windows.Forms.CheckBox chkMail;
        private Quavorio.Mail.Common.MailAccount account;
        /// <summary>
        /// Static, so it is shared by every instance of this form. Each save overwrites it, and the
        /// next new interview opens with the last saved values as its defaults.
        /// </summary>
        private static InterViewInfo ii = null;

        public delegate void RefreshForm(string interviewtype);
        public event RefreshForm OnRefreshForm;
        private System.ComponentModel.IContainer components = null;
		private string guid = "";
		private string cpuId = "";
		private string macAddress = "";
        private bool IsChanged = false;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmNewInterview()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            account = Quavorio.Mail.Common.Account.GetAccount();
            // The handler is attached before the initial values are set, so any later write to
            // tbstartdt also overwrites tbenddt. That is why every caller sets the start time
            // first and the end time second.
            this.tbstartdt.ValueChanged += new EventHandler(tbstartdt_ValueChanged);

            this.tbstartdt.Value = DateTime.Now ;
            tbenddt.Value = DateTime.Now;
        }

        /// <summary>
        /// 开始时间发生变化时，自动改变结束时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbstartdt_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the end time equal to the new start time until the user edits it. The user
            // must change at least one of the two before saving.
            tbenddt.Value = tbstartdt.Value;
        }
        private int interviewId;
        private int resumeId;
        private int positionId;
        private void frmNewInterview_Load(object sender, EventArgs e)
        {
            // SMS needs an active registration, so the option is unchecked and locked when the
            // program is not active.
            if (!CommonLibrary.Common.RunStatus.IsActive)
            {
                this.chkMsg.Checked = false;
                this.chkMsg.Enabled = false;
            }
            if (ii == null)
            {
                ii = new InterViewInfo();
            }
            // An id of 0 means a new interview. Name and position come from the resume, and the
            // other fields come from the last saved defaults.
            if (interviewId == 0)
            {
                VBasicInfoList bl = new VBasicInfoList();
                bl = bl.FindByID(this.resumeId) as VBasicInfoList ;
                this.tbname.Text = bl.Name;
                this.tbposition.Text = bl.Positionname;
                this.Set();
            }
            else
            {
                VInterview m = new VInterview();
                m = m.FindByID(this.interviewId) as VInterview;
                // Fields are filled from the stored interview. The notice check boxes still come
                // from the shared defaults, because the record does not keep them.
                this.cbtype.Text = m.Interviewtype;
                this.tbcharge.Text = m.Charge;
                this.tbstartdt.Value = m.Startdt;
                this.tbenddt.Value = m.Enddt;
                this.tbplace.Text = m.Place;
                this.cbtag.Text = m.Status;
                this.tbremark.Text = m.Remark;
                this.tbposition.Text = m.Positionname;
                this.tbname.Text = m.Name;
                this.chkMail.Checked = ii.Mail;
                this.chkMsg.Checked = ii.Msg;
            }
        }

        private void Set()
        {
            this.tbcharge.Text = ii.Charge ;
            this.tbstartdt.Value = ii.Startdt ;
            this.tbenddt.Value = ii.Enddt ;
            // SelectedIndex restores the stage and status by position. This relies on the item
            // order in cbtype and cbtag staying the same as when the index was saved.
            this.cbtype.SelectedIndex = ii.Section ;
            this.tbplace.Text = ii.Place ;
            this.tbremark.Text = ii.Remark ;
            this.cbtag.SelectedIndex  =ii.Status ;
            this.chkMail.Checked = ii.Mail ;
            this.chkMsg.Checked = ii.Msg;
        }

        #region Windows 窗体设计器生成的代码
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.type1 = new DevComponents.Editors.ComboItem();
            this.type2 = new DevComponents.Editors.ComboItem();
            this.type3 = new DevComponents.Editors.ComboItem();
            this.type4 = new DevComponents.Editors.ComboItem();
            this.type5 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tbplace = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbtag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tag1 = new DevComponents.Editors.ComboItem();
            this.tag2 = new DevComponents.Editors.ComboItem();
            this.tag3 = new DevComponents.Editors.ComboItem();
            this.tag4 = new DevComponents.Editors.ComboItem();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tbremark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.tbstartdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tbenddt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tbcharge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnSaveAndNotice = new DevComponents.DotNetBar.ButtonX();
            this.tbposition = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkMsg = new System.Windows.Forms.CheckBox();
            this.chkMail = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbstartdt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbenddt)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(21, 50);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(55, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓    名";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(21, 74);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(55, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "面试阶段";
            // 
            // cbtype
            // 
            this.cbtype.DisplayMember = "Text";
            this.cbtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtype.FormattingEnabled = true;
            this.cbtype.ItemHeight = 15;
            this.cbtype.Items.AddRange(new object[] {
            this.type1,
            this.type2,
            this.type3,
            this.type4,
            this.type5});
            this.cbtype.Location = new System.Drawing.Point(82, 74);
            this.cbtype.Name = "cbtype";
            this.cbtype.Size = new System.Drawing.Size(150, 21);
            this.cbtype.TabIndex = 3;
            // 
            // type1
            // 
            this.type1.Text = "初试";
            // 
            // type2
            // 
            this.type2.Text = "笔试";
            // 
            // type3
            // 
            this.type3.Text = "2次面试";
            // 
            // type4
            // 
            this.type4.Text = "3次面试";
            // 
            // type5
            // 
            this.type5.Text = "终试";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(21, 27);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "职    位";
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(257, 50);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(55, 23);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "开始时间";
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(256, 74);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(55, 23);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "结束时间";
            // 
            // tbplace
            // 
            this.tbplace.Border.Class = "TextBoxBorder";
            this.tbplace.Location = new System.Drawing.Point(82, 98);
            this.tbplace.Name = "tbplace";
            this.tbplace.Size = new System.Drawing.Size(150, 21);
            this.tbplace.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(21, 98);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(55, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "面试地点";
            // 
            // cbtag
            // 
            this.cbtag.DisplayMember = "Text";
            this.cbtag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbtag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtag.FormattingEnabled = true;
            this.cbtag.ItemHeight = 15;
            this.cbtag.Items.AddRange(new object[] {
            this.tag1,
            this.tag2,
            this.tag3,
            this.tag4});
            this.cbtag.Location = new System.Drawing.Point(325, 98);
            this.cbtag.Name = "cbtag";
            this.cbtag.Size = new System.Drawing.Size(150, 21);
            this.cbtag.TabIndex = 15;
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
            this.labelX8.Location = new System.Drawing.Point(256, 98);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(55, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "状    态";
            // 
            // labelX9
            // 
            this.labelX9.Location = new System.Drawing.Point(21, 123);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(55, 23);
            this.labelX9.TabIndex = 18;
            this.labelX9.Text = "备    注";
            // 
            // tbremark
            // 
            this.tbremark.Border.Class = "TextBoxBorder";
            this.tbremark.Location = new System.Drawing.Point(82, 122);
            this.tbremark.Multiline = true;
            this.tbremark.Name = "tbremark";
            this.tbremark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbremark.Size = new System.Drawing.Size(393, 47);
            this.tbremark.TabIndex = 5;
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsave.Location = new System.Drawing.Point(387, 175);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(88, 38);
            this.btnsave.TabIndex = 20;
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // tbstartdt
            // 
            this.tbstartdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tbstartdt.CustomFormat = "yyyy-MM-dd HH:mm";
            this.tbstartdt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.tbstartdt.Location = new System.Drawing.Point(325, 50);
            this.tbstartdt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.tbstartdt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tbstartdt.MonthCalendar.ClearButtonVisible = true;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tbstartdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tbstartdt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.tbstartdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tbstartdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.tbstartdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.tbstartdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tbstartdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.tbstartdt.MonthCalendar.TodayButtonVisible = true;
            this.tbstartdt.MonthCalendar.Visible = false;
            this.tbstartdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tbstartdt.Name = "tbstartdt";
            this.tbstartdt.Size = new System.Drawing.Size(150, 21);
            this.tbstartdt.TabIndex = 2;
            // 
            // tbenddt
            // 
            this.tbenddt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.tbenddt.CustomFormat = "yyyy-MM-dd HH:mm";
            this.tbenddt.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.tbenddt.Location = new System.Drawing.Point(325, 74);
            this.tbenddt.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.tbenddt.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tbenddt.MonthCalendar.ClearButtonVisible = true;
            this.tbenddt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tbenddt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tbenddt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tbenddt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tbenddt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tbenddt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tbenddt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.tbenddt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tbenddt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.tbenddt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.tbenddt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tbenddt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.tbenddt.MonthCalendar.TodayButtonVisible = true;
            this.tbenddt.MonthCalendar.Visible = false;
            this.tbenddt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tbenddt.Name = "tbenddt";
            this.tbenddt.Size = new System.Drawing.Size(150, 21);
            this.tbenddt.TabIndex = 3;
            // 
            // tbcharge
            // 
            this.tbcharge.Border.Class = "TextBoxBorder";
            this.tbcharge.Location = new System.Drawing.Point(325, 27);
            this.tbcharge.Name = "tbcharge";
            this.tbcharge.Size = new System.Drawing.Size(150, 21);
            this.tbcharge.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(246, 28);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(72, 20);
            this.labelX4.TabIndex = 31;
            this.labelX4.Text = "面试参与人";
            // 
            // btnSaveAndNotice
            // 
            this.btnSaveAndNotice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveAndNotice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveAndNotice.Location = new System.Drawing.Point(246, 175);
            this.btnSaveAndNotice.Name = "btnSaveAndNotice";
            this.btnSaveAndNotice.Size = new System.Drawing.Size(88, 39);
            this.btnSaveAndNotice.TabIndex = 32;
            this.btnSaveAndNotice.Text = "保存并通知";
            this.btnSaveAndNotice.Click += new System.EventHandler(this.btnSaveAndNotice_Click);
            // 
            // tbposition
            // 
            this.tbposition.BackColor = System.Drawing.SystemColors.Window;
            this.tbposition.Border.Class = "TextBoxBorder";
            this.tbposition.Location = new System.Drawing.Point(82, 27);
            this.tbposition.Name = "tbposition";
            this.tbposition.ReadOnly = true;
            this.tbposition.Size = new System.Drawing.Size(150, 21);
            this.tbposition.TabIndex = 33;
            // 
            // tbname
            // 
            this.tbname.BackColor = System.Drawing.SystemColors.Window;
            this.tbname.Border.Class = "TextBoxBorder";
            this.tbname.Location = new System.Drawing.Point(82, 50);
            this.tbname.Name = "tbname";
            this.tbname.ReadOnly = true;
            this.tbname.Size = new System.Drawing.Size(150, 21);
            this.tbname.TabIndex = 34;
            // 
            // chkMsg
            // 
            this.chkMsg.AutoSize = true;
            this.chkMsg.BackColor = System.Drawing.Color.Transparent;
            this.chkMsg.Location = new System.Drawing.Point(179, 198);
            this.chkMsg.Name = "chkMsg";
            this.chkMsg.Size = new System.Drawing.Size(48, 16);
            this.chkMsg.TabIndex = 37;
            this.chkMsg.Text = "短信";
            this.chkMsg.UseVisualStyleBackColor = false;
            // 
            // chkMail
            // 
            this.chkMail.AutoSize = true;
            this.chkMail.BackColor = System.Drawing.Color.Transparent;
            this.chkMail.Location = new System.Drawing.Point(179, 176);
            this.chkMail.Name = "chkMail";
            this.chkMail.Size = new System.Drawing.Size(48, 16);
            this.chkMail.TabIndex = 36;
            this.chkMail.Text = "邮件";
            this.chkMail.UseVisualStyleBackColor = false;
            // 
            // frmNewInterview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 241);
            this.Controls.Add(this.chkMsg);
            this.Controls.Add(this.chkMail);
            this.Controls.Add(this.tbname);
            this.Controls.Add(this.tbposition);
            this.Controls.Add(this.btnSaveAndNotice);
            this.Controls.Add(this.tbcharge);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.tbenddt);
            this.Controls.Add(this.tbstartdt);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.tbremark);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.cbtag);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.tbplace);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cbtype);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewInterview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "面试记录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewInterview_FormClosing);
            this.Load += new System.EventHandler(this.frmNewInterview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbstartdt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbenddt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private int Save()
        {
            Model.Interview m = new Quavorio.Model.Interview();
            if(this.interviewId !=0 )
                m = m.FindByID(this.interviewId) as Quavorio.Model.Interview;
            else
                {
                // Resume, position and completion flag are set only on a new record. An existing
                // record keeps the values it already has.
                m.Resumeid = this.resumeId ;
                m.PositionId = this.positionId ;
                m.IsComplete = false;
                }
            // Both combo boxes must have a selection here, or SelectedItem is null and the call
            // throws.
            m.Interviewtype = this.cbtype.SelectedItem.ToString() ;
            m.Charge = this.tbcharge.Text ;
            m.Startdt =this.tbstartdt.Value ;
            m.Enddt  = this.tbenddt.Value ;
            m.Place = this.tbplace.Text ;
            m.Status = this.cbtag.SelectedItem.ToString() ;
            m.Remark = this.tbremark.Text ;
            // The shared defaults are refreshed on every save, whether or not the record was new.
            ii.Charge = this.tbcharge.Text;
            ii.Startdt = this.tbstartdt.Value;
            ii.Enddt = this.tbenddt.Value;
            ii.Section = this.cbtype.SelectedIndex;
            ii.Place = this.tbplace.Text;
            ii.Status = this.cbtag.SelectedIndex;
            ii.Remark = this.tbremark.Text;
            ii.Mail = this.chkMail.Checked;
            ii.Msg = this.chkMsg.Checked;
            m.Save(); 
            return m.Id;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Both times are compared at minute precision, matching the "yyyy-MM-dd HH:mm"
            // display. For example, 09:30:10 and 09:30:50 count as equal and are rejected. Only
            // equality is checked, not whether the end comes before the start.
            if (this.tbenddt.Value.ToString("yyyyMMddHHmm") == this.tbstartdt.Value.ToString("yyyyMMddHHmm"))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("面试结束时间与面试开始时间相同！");
            }
            else
            {
                Save();
                DevComponents.DotNetBar.MessageBoxEx.Show("保存成功");
                // Setting this flag makes FormClosing tell the main window to refresh.
                IsChanged = true;
                this.Close();
            }
        }

        private void btnSaveAndNotice_Click(object sender, EventArgs e)
        {
            if (!this.chkMail.Checked && !this.chkMsg.Checked)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("选择一种通知方式");
            }
            else
            {
                if (this.tbenddt.Value.ToString("yyyyMMddHHmm") == this.tbstartdt.Value.ToString("yyyyMMddHHmm"))
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("面试结束时间与面试开始时间相同！");
                }
                else
                {
                    // The returned id is stored back into the field. For a new interview the field
                    // was 0, and worker_DoWork needs the real id to reload the saved record.
                    this.interviewId = Save ();
                    IsChanged = true;
                    // The notifications run on a worker thread so the dialog is not blocked while
                    // mail and SMS are sent.
                    BackgroundWorker worker = new   BackgroundWorker ();
                    worker.DoWork +=this.worker_DoWork;
                    worker.RunWorkerCompleted += this.worker_RunWorkerCompleted;
                    worker.RunWorkerAsync();
                }
            }
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                VInterview m = new VInterview();
                m = m.FindByID(this.interviewId) as VInterview;
                if (this.chkMail.Checked)
                {
                    System.Net.Mail.MailMessage  msg =this.GetMail(m.Id,m.Name,m.Interviewstartdt ,m.Email);
                    OpenMail.Smtp.MailUtil mail = new OpenMail.Smtp.MailUtil(msg, this.account.Smtp,25 
                        , false,this.account.IsAuth,this.account.Username,this.account.Pwd);
                    mail.Send();
                }
                if (this.chkMsg.Checked)
                {
                     this.GetActiveInfo();
                    Quavorio.Resume.HKSms.HKSms service = new Quavorio.Resume.HKSms.HKSms();
                    service.Url = "http://www.sms-service.example/webservices/HKSms.asmx";
                    // The timeout is in milliseconds, so the SMS call gives up after 10 seconds.
                    service.Timeout = 10000;
                    string message = GetMsg(m.Id, m.Name, m.Interviewstartdt);
                    string result = service.Send(this.guid, this.cpuId, this.macAddress, m.Mobile, message).ToLower();
                    // Any reply but "success" is a failed SMS: the status change is skipped.
                    if (result != "success")
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // This runs only after the chosen notifications have all been sent. If the mail
                // send throws, the SMS and the status change are both skipped.
                this.UpdateInterview(m.Id);
            }
            catch (Exception)
            {
                // Any failure in mail, SMS or the status update marks the work as cancelled. The
                // completed handler then says so and leaves the form open.
                e.Cancel = true;
                
            }
        }

        /// <summary>
        /// The form closes only when the work finished with no error and was not cancelled.
        /// Otherwise the user is told and it stays open for a retry.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("通知发送失败：" + e.Error.Message);
            }
            else
            {
                if (e.Cancelled)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("通知发送失败");
                    return ;
                }
                this.Close();
            }
        }
        /// <summary>
        /// 发送通知邮件后，更新数据库，改变状态
        /// </summary>
        /// <param name="id"></param>
        private void UpdateInterview(int id)
        {
            Quavorio.Model.Interview i = new Quavorio.Model.Interview();
            i = i.FindByID(id) as Quavorio.Model.Interview;
            i.Status = "已通知";
            i.Save();
        }

        private System.Net.Mail.MailMessage  GetMail(int id,string name , string  date,string to)
        {
            MailMergeLib.MailMergeMessage msg = new MailMergeLib.MailMergeMessage();
            //自己账户
            MailMergeLib.MailMergeAddress from = new MailMergeLib.MailMergeAddress(MailMergeLib.MailAddressType.From, this.account.Email, this.account.Name, System.Text.Encoding.Default);
            msg.MailMergeAddresses.Add(from);
            msg.CharacterEncoding = System.Text.Encoding.GetEncoding("gb2312"  );
            msg.TextTransferEncoding = System.Net.Mime.TransferEncoding.Base64;
            msg.BinaryTransferEncoding= System.Net.Mime.TransferEncoding.Base64 ;
            Quavorio.Model.Tamplate tm = this.SelectedTamplate(id, "mail");
            msg.Subject = tm.Title;
            // Placeholders are filled from the interview and from the system record. Each
            // SystemInfo access loads that record again.
            msg.HtmlText = tm.Content.Replace("[姓名]", name).Replace("[面试开始时间]", date).Replace("[面试地点]", SystemInfo.Address).Replace("[联系电话]", SystemInfo.Tel).Replace("[公司名称]",SystemInfo.Companyname);
            msg.MailMergeAddresses.Add(new MailMergeLib.MailMergeAddress(MailMergeLib.MailAddressType.To, to,to, System.Text.Encoding.Default));

           
            //附件
            Quavorio.Model.Tamplatefile tf = new Quavorio.Model.Tamplatefile();
            List<Quavorio.Model.Tamplatefile> list = tf.FindList(new string[] { "tamplateid=" + tm.Id });           
            foreach (Quavorio.Model.Tamplatefile  f in list)
            {
                string filename = f.Filename;
                byte[] bytes = f.Filebytes;
                // Each attachment is written under an "quavorio" folder in the temp path by its
                // stored file name. FileMode.Create overwrites an earlier file with the same name.
                string file = System.IO.Path.GetTempPath() + @"quavorio\" + filename;
                System.IO.FileStream ostream = new System.IO.FileStream(file, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
                ostream.Write(bytes, 0, bytes.Length);
                ostream.Close();
                MailMergeLib.FileAttachment fa = new MailMergeLib.FileAttachment(file,filename);
                msg.FileAttachments.Add(fa);
            }
            return msg.GetMailMessage();
        }

        private  string   GetMsg(int id,string name ,string date)
        {
           return SelectedTamplate( id,"msg").Content .Replace ("[姓名]",name ).Replace ("[面试开始时间]",date ).Replace ("[面试地点]",SystemInfo.Address ).Replace ("[联系电话]",SystemInfo.Tel ).Replace ("[公司名称]",SystemInfo.Companyname );  
        }

        #region 获取序列号信息
		private void GetActiveInfo()
		{
			System.IO.StreamReader reader = null;
			
			try
			{
				// The file sits next to the executable and holds encoded text that is decoded as
				// UTF-8.
				reader = new System.IO.StreamReader (Application.StartupPath + "\\sa.ecp" );
                string str = System.Text.Encoding.UTF8.GetString(
                    Quavorio.Framework.Encrypt.IntEncode.Decode(reader.ReadToEnd()));      
				reader.Close ();
				
				// The decoded text must hold at least three parts separated by "[##]". With fewer
				// parts the indexing throws, the catch swallows it, and guid, cpuId and macAddress
				// keep their previous values.
				string[] array = str.Split(new string[]{"[##]"},StringSplitOptions.None);
				
				this.guid = array[0];
				this.cpuId = array[1];
				// Trailing NUL characters left over from decoding are stripped from the last part.
				this.macAddress = array[2].TrimEnd('\0');
			}
			catch
			{
			}
		}
        #endregion
        /// <summary>
        /// 得到到模板
        /// </summary>
        /// <param name="id">面试记录ID</param>
        /// <param name="noticeType">通知类型：邮件mail 短信msg</param>
        /// <returns>选中的模板对象</returns>
        private Quavorio.Model.Tamplate SelectedTamplate(int id,string noticeType)
        {
            Quavorio.Model.Interview m = new Quavorio.Model.Interview();
            m = m.FindByID(id)as Quavorio.Model.Interview;
            Quavorio.Model.Tamplate t = new Quavorio.Model.Tamplate();
            // Single quotes in the stage name are doubled so it stays inside the SQL string
            // literal. noticeType is only ever "mail" or "msg" from this class.
            t = t.FindBySql(new string[] { "interviewsection='" + (m.Interviewtype ?? "").Replace("'", "''") + "' and type='" + noticeType + "'" }) as Quavorio.Model.Tamplate;
            return t;
        }

        private Sysinfo SystemInfo
        {
            get
            {
                Sysinfo m = new Sysinfo();
                // The system settings are always read from the record with id 1, and a fresh query
                // runs on every get.
                m = m.FindByID(1) as Sysinfo;
                return m;
            }
        }

        public int InterviewId
        {
            get { return interviewId; }
            set { interviewId = value; }
        }
        public int ResumeId
        {
            get { return resumeId; }
            set { resumeId = value; }
        }
        public int PositionId
        {
            get { return positionId; }
            set { positionId = value; }
        }
        /// <summary>
        /// 窗体关闭之前，如果数据库发生改变，通知主界面刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmNewInterview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Listeners are told only when something was saved. They receive the stage text so
            // they can refresh that view.
            if (IsChanged)
            {
                if (OnRefreshForm != null)
                    OnRefreshForm(this.cbtype.SelectedItem.ToString());
            }
        }
    }

    
}
