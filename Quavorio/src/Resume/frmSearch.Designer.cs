using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using CommonLibrary.CommonData;


namespace Quavorio.Resume
{
    public partial class frmSearch
    {
        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbPosition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.progressBarItem1 = new DevComponents.DotNetBar.ProgressBarItem();
            this.cbSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.sex = new DevComponents.Editors.ComboItem();
            this.male = new DevComponents.Editors.ComboItem();
            this.female = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbEdulevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cbEdulevel1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbExe1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbExe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cbStatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.status = new DevComponents.Editors.ComboItem();
            this.status1 = new DevComponents.Editors.ComboItem();
            this.status2 = new DevComponents.Editors.ComboItem();
            this.status3 = new DevComponents.Editors.ComboItem();
            this.status4 = new DevComponents.Editors.ComboItem();
            this.status5 = new DevComponents.Editors.ComboItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cbTag = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tag = new DevComponents.Editors.ComboItem();
            this.A = new DevComponents.Editors.ComboItem();
            this.B = new DevComponents.Editors.ComboItem();
            this.C = new DevComponents.Editors.ComboItem();
            this.D = new DevComponents.Editors.ComboItem();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.tbAgeMin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbAgeMax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.cbImportDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.cbImportDate1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbInterview = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.cbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem15 = new DevComponents.Editors.ComboItem();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.tbKeys = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.tbValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.status6 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImportDate1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSearch.Location = new System.Drawing.Point(406, 224);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(13, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(61, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "简历类型";
            // 
            // cbPosition
            // 
            this.cbPosition.DisplayMember = "Text";
            this.cbPosition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPosition.FormattingEnabled = true;
            this.cbPosition.ItemHeight = 15;
            this.cbPosition.Location = new System.Drawing.Point(316, 30);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(150, 21);
            this.cbPosition.TabIndex = 3;
            // 
            // bar1
            // 
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.progressBarItem1});
            this.bar1.Location = new System.Drawing.Point(0, 251);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(488, 21);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 4;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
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
            // cbSex
            // 
            this.cbSex.DisplayMember = "Text";
            this.cbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.ItemHeight = 15;
            this.cbSex.Items.AddRange(new object[] {
            this.sex,
            this.male,
            this.female});
            this.cbSex.Location = new System.Drawing.Point(81, 76);
            this.cbSex.Name = "cbSex";
            this.cbSex.Size = new System.Drawing.Size(150, 21);
            this.cbSex.TabIndex = 6;
            // 
            // sex
            // 
            this.sex.Text = "性别";
            // 
            // male
            // 
            this.male.Text = "男";
            // 
            // female
            // 
            this.female.Text = "女";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(13, 76);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "性    别";
            // 
            // cbEdulevel
            // 
            this.cbEdulevel.DisplayMember = "Text";
            this.cbEdulevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEdulevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdulevel.FormattingEnabled = true;
            this.cbEdulevel.ItemHeight = 15;
            this.cbEdulevel.Location = new System.Drawing.Point(81, 145);
            this.cbEdulevel.MaxDropDownItems = 10;
            this.cbEdulevel.Name = "cbEdulevel";
            this.cbEdulevel.Size = new System.Drawing.Size(150, 21);
            this.cbEdulevel.TabIndex = 8;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(13, 145);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(61, 23);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "学    历";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(249, 145);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(49, 23);
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = " 至";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cbEdulevel1
            // 
            this.cbEdulevel1.DisplayMember = "Text";
            this.cbEdulevel1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEdulevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdulevel1.FormattingEnabled = true;
            this.cbEdulevel1.ItemHeight = 15;
            this.cbEdulevel1.Location = new System.Drawing.Point(316, 145);
            this.cbEdulevel1.MaxDropDownItems = 10;
            this.cbEdulevel1.Name = "cbEdulevel1";
            this.cbEdulevel1.Size = new System.Drawing.Size(150, 21);
            this.cbEdulevel1.TabIndex = 10;
            // 
            // cbExe1
            // 
            this.cbExe1.DisplayMember = "Text";
            this.cbExe1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbExe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExe1.FormattingEnabled = true;
            this.cbExe1.ItemHeight = 15;
            this.cbExe1.Location = new System.Drawing.Point(316, 168);
            this.cbExe1.Name = "cbExe1";
            this.cbExe1.Size = new System.Drawing.Size(150, 21);
            this.cbExe1.TabIndex = 14;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(249, 168);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(49, 23);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = " 至";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cbExe
            // 
            this.cbExe.DisplayMember = "Text";
            this.cbExe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbExe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExe.FormattingEnabled = true;
            this.cbExe.ItemHeight = 15;
            this.cbExe.Location = new System.Drawing.Point(81, 168);
            this.cbExe.Name = "cbExe";
            this.cbExe.Size = new System.Drawing.Size(150, 21);
            this.cbExe.TabIndex = 12;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(13, 168);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(61, 23);
            this.labelX6.TabIndex = 11;
            this.labelX6.Text = "工作经验";
            // 
            // cbStatus
            // 
            this.cbStatus.DisplayMember = "Text";
            this.cbStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.ItemHeight = 15;
            this.cbStatus.Items.AddRange(new object[] {
            this.status,
            this.status1,
            this.status6,
            this.status2,
            this.status3,
            this.status4,
            this.status5});
            this.cbStatus.Location = new System.Drawing.Point(316, 53);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(150, 21);
            this.cbStatus.TabIndex = 16;
            // 
            // status
            // 
            this.status.Text = "状态";
            // 
            // status1
            // 
            this.status1.Text = "新简历";
            // 
            // status2
            // 
            this.status2.Text = "已安排面试";
            // 
            // status3
            // 
            this.status3.Text = "面试完成";
            // 
            // status4
            // 
            this.status4.Text = "录用";
            // 
            // status5
            // 
            this.status5.Text = "淘汰";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(249, 53);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(61, 23);
            this.labelX7.TabIndex = 15;
            this.labelX7.Text = "状    态";
            // 
            // cbTag
            // 
            this.cbTag.DisplayMember = "Text";
            this.cbTag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTag.FormattingEnabled = true;
            this.cbTag.ItemHeight = 15;
            this.cbTag.Items.AddRange(new object[] {
            this.tag,
            this.A,
            this.B,
            this.C,
            this.D});
            this.cbTag.Location = new System.Drawing.Point(316, 76);
            this.cbTag.Name = "cbTag";
            this.cbTag.Size = new System.Drawing.Size(150, 21);
            this.cbTag.TabIndex = 18;
            // 
            // tag
            // 
            this.tag.Text = "标签";
            // 
            // A
            // 
            this.A.Text = "A";
            // 
            // B
            // 
            this.B.Text = "B";
            // 
            // C
            // 
            this.C.Text = "C";
            // 
            // D
            // 
            this.D.Text = "D";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(249, 76);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(61, 23);
            this.labelX8.TabIndex = 17;
            this.labelX8.Text = "标    签";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(249, 122);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(49, 23);
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = " 至";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(13, 122);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(61, 23);
            this.labelX10.TabIndex = 19;
            this.labelX10.Text = "年    龄";
            // 
            // tbAgeMin
            // 
            // 
            // 
            // 
            this.tbAgeMin.Border.Class = "TextBoxBorder";
            this.tbAgeMin.Location = new System.Drawing.Point(81, 122);
            this.tbAgeMin.Name = "tbAgeMin";
            this.tbAgeMin.Size = new System.Drawing.Size(150, 21);
            this.tbAgeMin.TabIndex = 22;
            // 
            // tbAgeMax
            // 
            // 
            // 
            // 
            this.tbAgeMax.Border.Class = "TextBoxBorder";
            this.tbAgeMax.Location = new System.Drawing.Point(316, 122);
            this.tbAgeMax.Name = "tbAgeMax";
            this.tbAgeMax.Size = new System.Drawing.Size(150, 21);
            this.tbAgeMax.TabIndex = 23;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(13, 191);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(61, 23);
            this.labelX11.TabIndex = 24;
            this.labelX11.Text = "导入时间";
            // 
            // cbImportDate
            // 
            // 
            // 
            // 
            this.cbImportDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cbImportDate.Location = new System.Drawing.Point(81, 191);
            // 
            // 
            // 
            this.cbImportDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbImportDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cbImportDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cbImportDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cbImportDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cbImportDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cbImportDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbImportDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cbImportDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.cbImportDate.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.cbImportDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cbImportDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbImportDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cbImportDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cbImportDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cbImportDate.MonthCalendar.TodayButtonVisible = true;
            this.cbImportDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cbImportDate.Name = "cbImportDate";
            this.cbImportDate.Size = new System.Drawing.Size(150, 21);
            this.cbImportDate.TabIndex = 25;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(249, 191);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(49, 23);
            this.labelX12.TabIndex = 26;
            this.labelX12.Text = " 至";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cbImportDate1
            // 
            // 
            // 
            // 
            this.cbImportDate1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cbImportDate1.Location = new System.Drawing.Point(316, 191);
            // 
            // 
            // 
            this.cbImportDate1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbImportDate1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.cbImportDate1.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cbImportDate1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cbImportDate1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cbImportDate1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cbImportDate1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbImportDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cbImportDate1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            // 
            // 
            // 
            this.cbImportDate1.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.cbImportDate1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cbImportDate1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbImportDate1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cbImportDate1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cbImportDate1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cbImportDate1.MonthCalendar.TodayButtonVisible = true;
            this.cbImportDate1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cbImportDate1.Name = "cbImportDate1";
            this.cbImportDate1.Size = new System.Drawing.Size(150, 21);
            this.cbImportDate1.TabIndex = 27;
            // 
            // cbInterview
            // 
            this.cbInterview.DisplayMember = "Text";
            this.cbInterview.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbInterview.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInterview.FormattingEnabled = true;
            this.cbInterview.ItemHeight = 15;
            this.cbInterview.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.cbInterview.Location = new System.Drawing.Point(81, 99);
            this.cbInterview.Name = "cbInterview";
            this.cbInterview.Size = new System.Drawing.Size(150, 21);
            this.cbInterview.TabIndex = 31;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "面试阶段";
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
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(13, 99);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(61, 23);
            this.labelX14.TabIndex = 30;
            this.labelX14.Text = "面试阶段";
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnClear.Location = new System.Drawing.Point(316, 224);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 23);
            this.btnClear.TabIndex = 32;
            this.btnClear.Text = "清空条件";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cbType
            // 
            this.cbType.DisplayMember = "Text";
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemHeight = 15;
            this.cbType.Items.AddRange(new object[] {
            this.comboItem13,
            this.comboItem7,
            this.comboItem14,
            this.comboItem15});
            this.cbType.Location = new System.Drawing.Point(81, 30);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(150, 21);
            this.cbType.TabIndex = 37;
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "新导入简历";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "已通过筛选简历";
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "录用人才库";
            // 
            // comboItem15
            // 
            this.comboItem15.Text = "储备人才库";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.Location = new System.Drawing.Point(249, 30);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(61, 23);
            this.labelX16.TabIndex = 36;
            this.labelX16.Text = "职    位";
            // 
            // tbKeys
            // 
            // 
            // 
            // 
            this.tbKeys.Border.Class = "TextBoxBorder";
            this.tbKeys.Location = new System.Drawing.Point(81, 53);
            this.tbKeys.Name = "tbKeys";
            this.tbKeys.Size = new System.Drawing.Size(150, 21);
            this.tbKeys.TabIndex = 40;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.Location = new System.Drawing.Point(13, 53);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(61, 23);
            this.labelX15.TabIndex = 39;
            this.labelX15.Text = "姓    名";
            // 
            // tbValue
            // 
            // 
            // 
            // 
            this.tbValue.Border.Class = "TextBoxBorder";
            this.tbValue.Location = new System.Drawing.Point(316, 99);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(150, 21);
            this.tbValue.TabIndex = 43;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(248, 100);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(61, 23);
            this.labelX13.TabIndex = 42;
            this.labelX13.Text = "面试评价";
            // 
            // status6
            // 
            this.status6.Text = "已通过筛选";
            // 
            // frmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ClientSize = new System.Drawing.Size(488, 272);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.tbKeys);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.cbInterview);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.cbImportDate1);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.cbImportDate);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.tbAgeMax);
            this.Controls.Add(this.tbAgeMin);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.cbTag);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.cbExe1);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.cbExe);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.cbEdulevel1);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.cbEdulevel);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cbSex);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.cbPosition);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnSearch);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(55)))), ((int)(((byte)(114)))));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmSearch";
            this.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
            this.Load += new System.EventHandler(this.frmSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbImportDate1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPosition;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSex;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEdulevel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbEdulevel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbExe1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbExe;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbStatus;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTag;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAgeMin;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAgeMax;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cbImportDate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cbImportDate1;
        private DevComponents.Editors.ComboItem status;
        private DevComponents.Editors.ComboItem status1;
        private DevComponents.Editors.ComboItem status2;
        private DevComponents.Editors.ComboItem status3;
        private DevComponents.Editors.ComboItem status4;
        private DevComponents.Editors.ComboItem sex;
        private DevComponents.Editors.ComboItem male;
        private DevComponents.Editors.ComboItem female;
        private DevComponents.Editors.ComboItem tag;
        private DevComponents.Editors.ComboItem A;
        private DevComponents.Editors.ComboItem B;
        private DevComponents.Editors.ComboItem C;
        private DevComponents.Editors.ComboItem D;
        private DevComponents.Editors.ComboItem status5;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbInterview;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbType;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.TextBoxX tbKeys;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX tbValue;
        private DevComponents.DotNetBar.LabelX labelX13;
        private ComboItem status6;
    }
}
