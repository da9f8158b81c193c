/*
 * A dialog for entering one candidate's basic details by hand. On load it fills the position, sex,
 * education and experience drop-downs. On save it builds a BasicInfo record, saves it, derives a
 * zero-padded number from the record's ID and updates the record with that number. When the form
 * closes, OnAddNewRecord subscribers are told about the new record, but only if a save happened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quavorio.Model;
using CommonLibrary.CommonData;
using Quavorio.Resume.Controls;
using Quavorio.Framework.Database;

namespace Quavorio.Resume
{
    public class frmNewResume : DevComponents.DotNetBar.Office2007Form
    {
        public frmNewResume()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays 0 until a save reaches the point of reading the new ID; FormClosing treats any
        /// nonzero value as "a record was added".
        /// </summary>
        int ResumeId = 0;
        private IContainer components = null;

        #region 资源处置

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        private Panel panel1;
        private StandardInput tbremark;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX23;
        private StandardDropDownList cbWorkExe;
        private StandardDropDownList cbEdulevel;
        private StandardDropDownList cbSex;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private StandardInput tbIdentity;
        private StandardDateTimeInput tbBirthday;
        private StandardInput tbCity;
        private StandardInput tbHukou;
        private StandardInput tbMobile;
        private StandardInput tbEmail;
        private StandardInput tbPost;
        private StandardInput tbName;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private StandardDropDownList tbposition;
        private DevComponents.DotNetBar.LabelX labelX12;
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbposition = new Quavorio.Resume.Controls.StandardDropDownList();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tbremark = new Quavorio.Resume.Controls.StandardInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.cbWorkExe = new Quavorio.Resume.Controls.StandardDropDownList();
            this.cbEdulevel = new Quavorio.Resume.Controls.StandardDropDownList();
            this.cbSex = new Quavorio.Resume.Controls.StandardDropDownList();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbIdentity = new Quavorio.Resume.Controls.StandardInput();
            this.tbBirthday = new Quavorio.Resume.Controls.StandardDateTimeInput();
            this.tbCity = new Quavorio.Resume.Controls.StandardInput();
            this.tbHukou = new Quavorio.Resume.Controls.StandardInput();
            this.tbMobile = new Quavorio.Resume.Controls.StandardInput();
            this.tbEmail = new Quavorio.Resume.Controls.StandardInput();
            this.tbPost = new Quavorio.Resume.Controls.StandardInput();
            this.tbName = new Quavorio.Resume.Controls.StandardInput();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBirthday)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.tbposition);
            this.panel1.Controls.Add(this.labelX12);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.buttonX1);
            this.panel1.Controls.Add(this.tbremark);
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.labelX23);
            this.panel1.Controls.Add(this.cbWorkExe);
            this.panel1.Controls.Add(this.cbEdulevel);
            this.panel1.Controls.Add(this.cbSex);
            this.panel1.Controls.Add(this.labelX11);
            this.panel1.Controls.Add(this.labelX10);
            this.panel1.Controls.Add(this.labelX9);
            this.panel1.Controls.Add(this.labelX7);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.tbIdentity);
            this.panel1.Controls.Add(this.tbBirthday);
            this.panel1.Controls.Add(this.tbCity);
            this.panel1.Controls.Add(this.tbHukou);
            this.panel1.Controls.Add(this.tbMobile);
            this.panel1.Controls.Add(this.tbEmail);
            this.panel1.Controls.Add(this.tbPost);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(569, 323);
            this.panel1.TabIndex = 1;
            // tbposition
            this.tbposition.BindMode = false;
            this.tbposition.DisplayMember = "Text";
            this.tbposition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbposition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbposition.FormattingEnabled = true;
            this.tbposition.ItemHeight = 15;
            this.tbposition.Location = new System.Drawing.Point(109, 35);
            this.tbposition.Name = "tbposition";
            this.tbposition.OriginalValue = null;
            this.tbposition.Size = new System.Drawing.Size(150, 21);
            this.tbposition.TabIndex = 197;
            this.tbposition.ValueChanged = false;
            // labelX12
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(33, 35);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(70, 21);
            this.labelX12.TabIndex = 198;
            this.labelX12.Text = "申请职位：";
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(448, 265);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 196;
            this.buttonX2.Text = "继续添加";
            this.buttonX2.Click += new System.EventHandler(this.buttonItem2_Click);
            // buttonX1
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(335, 265);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 195;
            this.buttonX1.Text = "保存";
            this.buttonX1.Click += new System.EventHandler(this.buttonItem1_Click);
            // tbremark
            this.tbremark.Border.Class = "TextBoxBorder";
            this.tbremark.Location = new System.Drawing.Point(109, 174);
            this.tbremark.Multiline = true;
            this.tbremark.Name = "tbremark";
            this.tbremark.OriginalValue = "";
            this.tbremark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbremark.Size = new System.Drawing.Size(415, 70);
            this.tbremark.TabIndex = 193;
            this.tbremark.ValueChanged = false;
            // labelX8
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(33, 173);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 21);
            this.labelX8.TabIndex = 194;
            this.labelX8.Text = "备    注：";
            // labelX23
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(296, 35);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(70, 21);
            this.labelX23.TabIndex = 192;
            this.labelX23.Text = "身份证号：";
            // cbWorkExe
            this.cbWorkExe.BindMode = false;
            this.cbWorkExe.DisplayMember = "Text";
            this.cbWorkExe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWorkExe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWorkExe.FormattingEnabled = true;
            this.cbWorkExe.ItemHeight = 15;
            this.cbWorkExe.Location = new System.Drawing.Point(373, 81);
            this.cbWorkExe.Name = "cbWorkExe";
            this.cbWorkExe.OriginalValue = null;
            this.cbWorkExe.Size = new System.Drawing.Size(150, 21);
            this.cbWorkExe.TabIndex = 175;
            this.cbWorkExe.ValueChanged = false;
            // cbEdulevel
            this.cbEdulevel.BindMode = false;
            this.cbEdulevel.DisplayMember = "Text";
            this.cbEdulevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEdulevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdulevel.FormattingEnabled = true;
            this.cbEdulevel.ItemHeight = 15;
            this.cbEdulevel.Location = new System.Drawing.Point(373, 58);
            this.cbEdulevel.Name = "cbEdulevel";
            this.cbEdulevel.OriginalValue = null;
            this.cbEdulevel.Size = new System.Drawing.Size(150, 21);
            this.cbEdulevel.TabIndex = 174;
            this.cbEdulevel.ValueChanged = false;
            // cbSex
            this.cbSex.BindMode = false;
            this.cbSex.DisplayMember = "Text";
            this.cbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.ItemHeight = 15;
            this.cbSex.Location = new System.Drawing.Point(109, 81);
            this.cbSex.Name = "cbSex";
            this.cbSex.OriginalValue = null;
            this.cbSex.Size = new System.Drawing.Size(150, 21);
            this.cbSex.TabIndex = 171;
            this.cbSex.ValueChanged = false;
            // labelX11
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(296, 127);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(70, 21);
            this.labelX11.TabIndex = 190;
            this.labelX11.Text = "居住城市：";
            // labelX10
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(296, 81);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(70, 21);
            this.labelX10.TabIndex = 189;
            this.labelX10.Text = "工作经验：";
            // labelX9
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(296, 104);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.TabIndex = 188;
            this.labelX9.Text = "户    口：";
            // labelX7
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(296, 58);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.TabIndex = 187;
            this.labelX7.Text = "学    历：";
            // labelX6
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(33, 150);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(71, 21);
            this.labelX6.TabIndex = 186;
            this.labelX6.Text = "手    机：";
            // labelX5
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(33, 104);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(71, 21);
            this.labelX5.TabIndex = 185;
            this.labelX5.Text = "出生日期：";
            // labelX4
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(33, 127);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(71, 21);
            this.labelX4.TabIndex = 184;
            this.labelX4.Text = "电子邮件：";
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(296, 150);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.TabIndex = 183;
            this.labelX3.Text = "邮    编：";
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(33, 81);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 21);
            this.labelX2.TabIndex = 182;
            this.labelX2.Text = "性    别：";
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(33, 58);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(71, 21);
            this.labelX1.TabIndex = 181;
            this.labelX1.Text = "姓    名：";
            // tbIdentity
            this.tbIdentity.Border.Class = "TextBoxBorder";
            this.tbIdentity.Location = new System.Drawing.Point(373, 35);
            this.tbIdentity.Name = "tbIdentity";
            this.tbIdentity.OriginalValue = "";
            this.tbIdentity.Size = new System.Drawing.Size(150, 21);
            this.tbIdentity.TabIndex = 173;
            this.tbIdentity.ValueChanged = false;
            // tbBirthday
            this.tbBirthday.BackgroundStyle.Class = "TextBoxBorder";
            this.tbBirthday.ButtonDropDown.Visible = true;
            this.tbBirthday.Location = new System.Drawing.Point(109, 104);
            this.tbBirthday.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.tbBirthday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tbBirthday.MonthCalendar.ClearButtonVisible = true;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tbBirthday.MonthCalendar.DisplayMonth = new DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.tbBirthday.MonthCalendar.MarkedDates = new DateTime[0];
            this.tbBirthday.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.tbBirthday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tbBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tbBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tbBirthday.MonthCalendar.TodayButtonVisible = true;
            this.tbBirthday.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.tbBirthday.Name = "tbBirthday";
            this.tbBirthday.OriginalValue = new DateTime(2008, 8, 4, 11, 1, 57, 194);
            this.tbBirthday.Size = new System.Drawing.Size(150, 21);
            this.tbBirthday.TabIndex = 172;
            this.tbBirthday.ValueChanged = false;
            // tbCity
            this.tbCity.Border.Class = "TextBoxBorder";
            this.tbCity.Location = new System.Drawing.Point(373, 127);
            this.tbCity.Name = "tbCity";
            this.tbCity.OriginalValue = "";
            this.tbCity.Size = new System.Drawing.Size(150, 21);
            this.tbCity.TabIndex = 176;
            this.tbCity.ValueChanged = false;
            // tbHukou
            this.tbHukou.Border.Class = "TextBoxBorder";
            this.tbHukou.Location = new System.Drawing.Point(373, 104);
            this.tbHukou.Name = "tbHukou";
            this.tbHukou.OriginalValue = "";
            this.tbHukou.Size = new System.Drawing.Size(150, 21);
            this.tbHukou.TabIndex = 180;
            this.tbHukou.ValueChanged = false;
            // tbMobile
            this.tbMobile.Border.Class = "TextBoxBorder";
            this.tbMobile.Location = new System.Drawing.Point(109, 150);
            this.tbMobile.Name = "tbMobile";
            this.tbMobile.OriginalValue = "";
            this.tbMobile.Size = new System.Drawing.Size(150, 21);
            this.tbMobile.TabIndex = 179;
            this.tbMobile.ValueChanged = false;
            // tbEmail
            this.tbEmail.Border.Class = "TextBoxBorder";
            this.tbEmail.Location = new System.Drawing.Point(109, 127);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.OriginalValue = "";
            this.tbEmail.Size = new System.Drawing.Size(150, 21);
            this.tbEmail.TabIndex = 178;
            this.tbEmail.ValueChanged = false;
            // tbPost
            this.tbPost.Border.Class = "TextBoxBorder";
            this.tbPost.Location = new System.Drawing.Point(373, 150);
            this.tbPost.Name = "tbPost";
            this.tbPost.OriginalValue = "";
            this.tbPost.Size = new System.Drawing.Size(150, 21);
            this.tbPost.TabIndex = 177;
            this.tbPost.ValueChanged = false;
            // tbName
            this.tbName.Border.Class = "TextBoxBorder";
            this.tbName.Location = new System.Drawing.Point(109, 58);
            this.tbName.Name = "tbName";
            this.tbName.OriginalValue = "";
            this.tbName.Size = new System.Drawing.Size(150, 21);
            this.tbName.TabIndex = 170;
            this.tbName.ValueChanged = false;
            // frmNewResume
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 323);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewResume";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建简历";
            this.Load += new System.EventHandler(this.frmNewResume_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNewResume_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbBirthday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Index 0 is the "请选择" placeholder with ID 0 that frmNewResume_Load inserts, so this
            // blocks saving until a real position is picked.
            if (tbposition.SelectedIndex == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择职位");
                return;
            }
            else
            {
                BasicInfo basic = new BasicInfo();
                basic.PositionId = Convert.ToInt32(tbposition.SelectedValue);
                basic.Name = tbName.Text;
                // Each drop-down's value column is passed to a CommonData lookup to get display
                // text; education and experience also store the numeric value itself.
                basic.Sex = CommonData.GetSexText(cbSex.SelectedValue.ToString());
                basic.Birthday = tbBirthday.Value;
                basic.Identity = tbIdentity.Text;
                basic.EduLevel = Convert.ToInt32(cbEdulevel.SelectedValue);
                basic.EduLevelText = CommonData.GetEduText(cbEdulevel.SelectedValue.ToString());
                basic.Hukou = tbHukou.Text;
                basic.AddressText = tbCity.Text;
                basic.Post = tbPost.Text;
                basic.Email = tbEmail.Text;
                basic.MobilePhone = tbMobile.Text;
                basic.Experience = Convert.ToInt32(cbWorkExe.SelectedValue);
                basic.ExperienceText = CommonData.GetWorkText(cbWorkExe.SelectedValue.ToString());
                basic.Remark = tbremark.Text;
                try
                {
                    // Fixed starting state for a hand-entered resume: status 1, every notice flag
                    // off, no file path.
                    basic.ResumeStatus = 1;
                    basic.ReceiveNotice = false;
                    basic.HireNotice = false;
                    basic.BoultNotice = false;
                    basic.Status = "新简历";
                    basic.Tag = "";
                    basic.FileFrom = "其它";
                    basic.FilePath = "";
                    basic.AddTime = DateTime.Now;
                    // The No field is built from the ID read after Save, so the record is written
                    // twice, first by Save and then by Update.
                    basic.Save();
                    ResumeId = basic.ID;
                    string No = ResumeId.ToString();
                    // Left-pads with zeros to at least six characters, for example ID 42 becomes
                    // "000042", while an ID of 1234567 stays unchanged.
                    while (true)
                    {
                        if (No.Length < 6)
                        {
                            No = No.Insert(0, "0");

                        }
                        else
                        {
                            break;
                        }

                    }
                    basic.No = No;
                    basic.Update();
                    DevComponents.DotNetBar.MessageBoxEx.Show("保存成功");
                    // Closing raises FormClosing, which notifies subscribers because ResumeId is
                    // now nonzero.
                    this.Close();
                }
                catch (Exception ex)
                {
                    // The form stays open on failure. If Save succeeded before the error, ResumeId
                    // is already set, so a later close still notifies subscribers.
                    DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
                }
            }
        }
        public delegate void AddNewRecordHandler();
        public event AddNewRecordHandler OnAddNewRecord;

        /// <summary>
        /// Notifies subscribers at most once per close, and only when a subscriber is attached and
        /// ResumeId was set.
        /// </summary>
        private void frmNewResume_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (OnAddNewRecord!=null)
            {
                if (ResumeId!=0)
                {
                    OnAddNewRecord();
                }
            }
           


        }
        /// <summary>
        /// Clears only the free-text inputs; the drop-down selections and birthday keep their
        /// current values.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            tbName.Text = "";
            tbIdentity.Text = "";
            tbHukou.Text = "";
            tbCity.Text = "";
            tbPost.Text = "";
            tbEmail.Text = "";
            tbMobile.Text = "";
            tbremark.Text = "";
        }
        private void frmNewResume_Load(object sender, EventArgs e)
        {
            Position pos = new Position();
            // Positions are listed newest first by id. The same Position object is then reused as
            // the ID 0 placeholder at index 0, which the save check relies on.
            List<Position> lst = pos.FindList(new string[]{"1=1 order by id desc"});
            pos.PositionName = "请选择";
            pos.ID = 0;
            lst.Insert(0, pos);
            tbposition.DataSource = lst;
            tbposition.DisplayMember = "positionname";
            tbposition.ValueMember = "id";
            pos.Dispose();
            pos = null;
            // Sex, education and experience options come from CommonData tables bound through
            // their "text" and "value" columns.
            cbSex.DataSource = CommonData.GetSexDt();
            cbSex.DisplayMember = "text";
            cbSex.ValueMember = "value";
            cbEdulevel.DataSource = CommonData.GetEduLevelDt();
            cbEdulevel.DisplayMember = "text";
            cbEdulevel.ValueMember = "value";
            cbWorkExe.DataSource = CommonData.GetWorkDt();
            cbWorkExe.DisplayMember = "text";
            cbWorkExe.ValueMember = "value";
        }

    }
}
