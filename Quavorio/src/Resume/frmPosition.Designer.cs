namespace Quavorio.Resume
{
    partial class frmPosition
    {
        /** <summary>
         Required designer variable.
         </summary> */
        private System.ComponentModel.IContainer components = null;

        /** <summary>
         Clean up any resources being used.
         </summary>
        
        <param name="disposing">true 如果托管资源应该被释放; 否则为 false。</param> */
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /** <summary>
         Required method for Designer support - do not modify
         the contents of this method with the code editor.
         </summary> */
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.positionName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.inviteCount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.startdt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.enddt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.positionNeeds = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.remark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.exe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.edulevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.sex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.age = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.eara = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.language = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.salary = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.chk2 = new System.Windows.Forms.CheckBox();
            this.chk1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.startdt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enddt)).BeginInit();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 17);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "职位名称：";
            // 
            // positionName
            // 
            // 
            // 
            // 
            this.positionName.Border.Class = "TextBoxBorder";
            this.positionName.Location = new System.Drawing.Point(93, 12);
            this.positionName.Name = "positionName";
            this.positionName.Size = new System.Drawing.Size(114, 21);
            this.positionName.TabIndex = 1;
            // 
            // inviteCount
            // 
            // 
            // 
            // 
            this.inviteCount.Border.Class = "TextBoxBorder";
            this.inviteCount.Location = new System.Drawing.Point(93, 35);
            this.inviteCount.Name = "inviteCount";
            this.inviteCount.Size = new System.Drawing.Size(114, 21);
            this.inviteCount.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 39);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 17);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "招聘人数：";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 110);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 17);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "开始时间：";
            // 
            // startdt
            // 
            // 
            // 
            // 
            this.startdt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startdt.ButtonDropDown.Visible = true;
            this.startdt.Location = new System.Drawing.Point(93, 104);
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
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.startdt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.startdt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            this.startdt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startdt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startdt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startdt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startdt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startdt.MonthCalendar.TodayButtonVisible = true;
            this.startdt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startdt.Name = "startdt";
            this.startdt.Size = new System.Drawing.Size(114, 21);
            this.startdt.TabIndex = 5;
            // 
            // enddt
            // 
            // 
            // 
            // 
            this.enddt.BackgroundStyle.Class = "DateTimeInputBackground";
            this.enddt.ButtonDropDown.Visible = true;
            this.enddt.Location = new System.Drawing.Point(93, 127);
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
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.enddt.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.enddt.MonthCalendar.DisplayMonth = new System.DateTime(2008, 8, 1, 0, 0, 0, 0);
            this.enddt.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.enddt.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.enddt.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.enddt.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.enddt.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.enddt.MonthCalendar.TodayButtonVisible = true;
            this.enddt.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.enddt.Name = "enddt";
            this.enddt.Size = new System.Drawing.Size(114, 21);
            this.enddt.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(12, 134);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 17);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "结束时间：";
            // 
            // positionNeeds
            // 
            // 
            // 
            // 
            this.positionNeeds.Border.Class = "TextBoxBorder";
            this.positionNeeds.Location = new System.Drawing.Point(93, 173);
            this.positionNeeds.Multiline = true;
            this.positionNeeds.Name = "positionNeeds";
            this.positionNeeds.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.positionNeeds.Size = new System.Drawing.Size(321, 44);
            this.positionNeeds.TabIndex = 9;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(12, 180);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 17);
            this.labelX5.TabIndex = 8;
            this.labelX5.Text = "职位要求：";
            // 
            // remark
            // 
            // 
            // 
            // 
            this.remark.Border.Class = "TextBoxBorder";
            this.remark.Location = new System.Drawing.Point(93, 219);
            this.remark.Multiline = true;
            this.remark.Name = "remark";
            this.remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remark.Size = new System.Drawing.Size(321, 44);
            this.remark.TabIndex = 13;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(12, 219);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 18);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "备    注：";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(339, 269);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.exe);
            this.groupPanel1.Controls.Add(this.edulevel);
            this.groupPanel1.Controls.Add(this.sex);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(213, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(202, 92);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 15;
            this.groupPanel1.Text = "基本要求";
            // 
            // exe
            // 
            this.exe.DisplayMember = "Text";
            this.exe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exe.FormattingEnabled = true;
            this.exe.ItemHeight = 15;
            this.exe.Location = new System.Drawing.Point(84, 47);
            this.exe.Name = "exe";
            this.exe.Size = new System.Drawing.Size(114, 21);
            this.exe.TabIndex = 29;
            // 
            // edulevel
            // 
            this.edulevel.DisplayMember = "Text";
            this.edulevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.edulevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edulevel.FormattingEnabled = true;
            this.edulevel.ItemHeight = 15;
            this.edulevel.Location = new System.Drawing.Point(84, 24);
            this.edulevel.Name = "edulevel";
            this.edulevel.Size = new System.Drawing.Size(114, 21);
            this.edulevel.TabIndex = 28;
            // 
            // sex
            // 
            this.sex.DisplayMember = "Text";
            this.sex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sex.FormattingEnabled = true;
            this.sex.ItemHeight = 15;
            this.sex.Location = new System.Drawing.Point(84, 1);
            this.sex.Name = "sex";
            this.sex.Size = new System.Drawing.Size(114, 21);
            this.sex.TabIndex = 27;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(3, 48);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 17);
            this.labelX9.TabIndex = 26;
            this.labelX9.Text = "工作经验：";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(3, 26);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 19);
            this.labelX8.TabIndex = 25;
            this.labelX8.Text = "学    历：";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(3, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 17);
            this.labelX6.TabIndex = 24;
            this.labelX6.Text = "性    别：";
            // 
            // age
            // 
            // 
            // 
            // 
            this.age.Border.Class = "TextBoxBorder";
            this.age.Location = new System.Drawing.Point(93, 81);
            this.age.Name = "age";
            this.age.Size = new System.Drawing.Size(114, 21);
            this.age.TabIndex = 19;
            // 
            // labelX10
            // 
            this.labelX10.Location = new System.Drawing.Point(12, 87);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 17);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "年龄要求：";
            // 
            // eara
            // 
            // 
            // 
            // 
            this.eara.Border.Class = "TextBoxBorder";
            this.eara.Location = new System.Drawing.Point(93, 58);
            this.eara.Name = "eara";
            this.eara.Size = new System.Drawing.Size(114, 21);
            this.eara.TabIndex = 17;
            // 
            // labelX11
            // 
            this.labelX11.Location = new System.Drawing.Point(12, 63);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 17);
            this.labelX11.TabIndex = 16;
            this.labelX11.Text = "工作地区：";
            // 
            // language
            // 
            // 
            // 
            // 
            this.language.Border.Class = "TextBoxBorder";
            this.language.Location = new System.Drawing.Point(300, 104);
            this.language.Name = "language";
            this.language.Size = new System.Drawing.Size(114, 21);
            this.language.TabIndex = 21;
            // 
            // labelX12
            // 
            this.labelX12.Location = new System.Drawing.Point(219, 110);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(75, 18);
            this.labelX12.TabIndex = 20;
            this.labelX12.Text = "语言要求：";
            // 
            // salary
            // 
            // 
            // 
            // 
            this.salary.Border.Class = "TextBoxBorder";
            this.salary.Location = new System.Drawing.Point(300, 127);
            this.salary.Name = "salary";
            this.salary.Size = new System.Drawing.Size(114, 21);
            this.salary.TabIndex = 23;
            // 
            // labelX13
            // 
            this.labelX13.Location = new System.Drawing.Point(219, 129);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 18);
            this.labelX13.TabIndex = 22;
            this.labelX13.Text = "薪    资：";
            // 
            // labelX14
            // 
            this.labelX14.Location = new System.Drawing.Point(12, 155);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 17);
            this.labelX14.TabIndex = 24;
            this.labelX14.Text = "工作性质：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk3);
            this.panel1.Controls.Add(this.chk2);
            this.panel1.Controls.Add(this.chk1);
            this.panel1.Location = new System.Drawing.Point(93, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 16);
            this.panel1.TabIndex = 25;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Location = new System.Drawing.Point(139, 0);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(48, 16);
            this.chk3.TabIndex = 2;
            this.chk3.Text = "实习";
            this.chk3.UseVisualStyleBackColor = true;
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Location = new System.Drawing.Point(68, 0);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(48, 16);
            this.chk2.TabIndex = 1;
            this.chk2.Text = "兼职";
            this.chk2.UseVisualStyleBackColor = true;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk1.Location = new System.Drawing.Point(0, 0);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(48, 16);
            this.chk1.TabIndex = 0;
            this.chk1.Text = "全职";
            this.chk1.UseVisualStyleBackColor = true;
            // 
            // frmPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 308);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.salary);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.language);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.age);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.eara);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.remark);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.positionNeeds);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.enddt);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.startdt);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.inviteCount);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.positionName);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPosition";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "职位";
            this.Load += new System.EventHandler(this.frmPosition_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPosition_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.startdt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enddt)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 定义
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX positionName;
        private DevComponents.DotNetBar.Controls.TextBoxX inviteCount;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startdt;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput enddt;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX positionNeeds;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX remark;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx exe;
        private DevComponents.DotNetBar.Controls.ComboBoxEx edulevel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx sex;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX age;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX eara;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX language;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX salary;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk3;
        private System.Windows.Forms.CheckBox chk2;
        private System.Windows.Forms.CheckBox chk1;
        #endregion
    }
}
