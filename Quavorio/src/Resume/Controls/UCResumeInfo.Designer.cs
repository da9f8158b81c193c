namespace Quavorio.Resume.Controls
{
    partial class UCResumeInfo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnup = new DevComponents.DotNetBar.ButtonItem();
            this.btndown = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewfile = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lstatus = new DevComponents.DotNetBar.LabelItem();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabResume = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.gridInterview = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interviewid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.istartdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ienddt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interviewtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.IDel = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabInterview = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.gridValue = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabValuation = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbremark = new Quavorio.Resume.Controls.StandardInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.cbWorkExe = new Quavorio.Framework.UI.StandardDropDownList();
            this.cbEdulevel = new Quavorio.Framework.UI.StandardDropDownList();
            this.cbSex = new Quavorio.Framework.UI.StandardDropDownList();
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
            this.tbNo = new Quavorio.Resume.Controls.StandardInput();
            this.tbBirthday = new Quavorio.Framework.UI.StandardDateTimeInput();
            this.tbCity = new Quavorio.Resume.Controls.StandardInput();
            this.tbHukou = new Quavorio.Resume.Controls.StandardInput();
            this.tbMobile = new Quavorio.Resume.Controls.StandardInput();
            this.tbEmail = new Quavorio.Resume.Controls.StandardInput();
            this.tbPost = new Quavorio.Resume.Controls.StandardInput();
            this.tbName = new Quavorio.Resume.Controls.StandardInput();
            this.tabBasicInfo = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInterview)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValue)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbBirthday)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnup,
            this.btndown,
            this.btnNewfile,
            this.btnPrint,
            this.btnSave,
            this.labelItem1,
            this.lstatus});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(820, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnup
            // 
            this.btnup.Image = Quavorio.Resume.Properties.Resources.up;
            this.btnup.ImagePaddingHorizontal = 8;
            this.btnup.Name = "btnup";
            this.btnup.Tooltip = "上一份简历";
            this.btnup.Click += new System.EventHandler(this.btnup_Click);
            // 
            // btndown
            // 
            this.btndown.Image = Quavorio.Resume.Properties.Resources.down;
            this.btndown.ImagePaddingHorizontal = 8;
            this.btndown.Name = "btndown";
            this.btndown.Tooltip = "下一份简历";
            this.btndown.Click += new System.EventHandler(this.btndown_Click);
            // 
            // btnNewfile
            // 
            this.btnNewfile.BeginGroup = true;
            this.btnNewfile.Image = Quavorio.Resume.Properties.Resources.Document;
            this.btnNewfile.ImagePaddingHorizontal = 8;
            this.btnNewfile.Name = "btnNewfile";
            this.btnNewfile.Text = "上传新简历";
            this.btnNewfile.Tooltip = "上传新简历";
            this.btnNewfile.Click += new System.EventHandler(this.btnNewfile_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Quavorio.Resume.Properties.Resources.print;
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Tooltip = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = Quavorio.Resume.Properties.Resources.save_16;
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存基本信息";
            this.btnSave.Tooltip = "保存基本信息";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Width = 20;
            // 
            // lstatus
            // 
            this.lstatus.Name = "lstatus";
            this.lstatus.Text = "状态";
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(820, 225);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.tabControl1.TabIndex = 1;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabResume);
            this.tabControl1.Tabs.Add(this.tabBasicInfo);
            this.tabControl1.Tabs.Add(this.tabInterview);
            this.tabControl1.Tabs.Add(this.tabValuation);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel1.Controls.Add(this.webBrowser1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(820, 200);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel1.Style.GradientAngle = -90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabResume;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(1, 1);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(818, 198);
            this.webBrowser1.TabIndex = 0;
            // 
            // tabResume
            // 
            this.tabResume.AttachedControl = this.tabControlPanel1;
            this.tabResume.Name = "tabResume";
            this.tabResume.Text = "原始简历";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.AutoScroll = true;
            this.tabControlPanel4.Controls.Add(this.gridInterview);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(820, 200);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel4.Style.GradientAngle = -90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabInterview;
            // 
            // gridInterview
            // 
            this.gridInterview.AllowUserToAddRows = false;
            this.gridInterview.AllowUserToDeleteRows = false;
            this.gridInterview.AllowUserToResizeRows = false;
            this.gridInterview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridInterview.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridInterview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridInterview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridInterview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.interviewid,
            this.positionid,
            this.istartdt,
            this.ienddt,
            this.interviewtype,
            this.status,
            this.charge,
            this.iEdit,
            this.IDel});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridInterview.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridInterview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInterview.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridInterview.HighlightSelectedColumnHeaders = false;
            this.gridInterview.Location = new System.Drawing.Point(1, 1);
            this.gridInterview.MultiSelect = false;
            this.gridInterview.Name = "gridInterview";
            this.gridInterview.PaintEnhancedSelection = false;
            this.gridInterview.ReadOnly = true;
            this.gridInterview.RowHeadersVisible = false;
            this.gridInterview.RowTemplate.Height = 23;
            this.gridInterview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridInterview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridInterview.Size = new System.Drawing.Size(818, 198);
            this.gridInterview.TabIndex = 3;
            this.gridInterview.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridInterview_ColumnHeaderMouseClick);
            this.gridInterview.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridInterview_RowsAdded);
            this.gridInterview.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridInterview_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 20;
            // 
            // interviewid
            // 
            this.interviewid.HeaderText = "id";
            this.interviewid.Name = "interviewid";
            this.interviewid.ReadOnly = true;
            this.interviewid.Visible = false;
            // 
            // positionid
            // 
            this.positionid.HeaderText = "positionid";
            this.positionid.Name = "positionid";
            this.positionid.ReadOnly = true;
            this.positionid.Visible = false;
            // 
            // istartdt
            // 
            this.istartdt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.istartdt.HeaderText = "开始时间";
            this.istartdt.MinimumWidth = 150;
            this.istartdt.Name = "istartdt";
            this.istartdt.ReadOnly = true;
            this.istartdt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.istartdt.Width = 150;
            // 
            // ienddt
            // 
            this.ienddt.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ienddt.FillWeight = 189.6907F;
            this.ienddt.HeaderText = "结束时间";
            this.ienddt.MinimumWidth = 150;
            this.ienddt.Name = "ienddt";
            this.ienddt.ReadOnly = true;
            this.ienddt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ienddt.Width = 150;
            // 
            // interviewtype
            // 
            this.interviewtype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.interviewtype.FillWeight = 10.30928F;
            this.interviewtype.HeaderText = "面试阶段";
            this.interviewtype.MinimumWidth = 120;
            this.interviewtype.Name = "interviewtype";
            this.interviewtype.ReadOnly = true;
            this.interviewtype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.interviewtype.Width = 120;
            // 
            // status
            // 
            this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.status.HeaderText = "状态";
            this.status.MinimumWidth = 120;
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.status.Width = 120;
            // 
            // charge
            // 
            this.charge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.charge.HeaderText = "负责人员";
            this.charge.MinimumWidth = 140;
            this.charge.Name = "charge";
            this.charge.ReadOnly = true;
            this.charge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.charge.Width = 140;
            // 
            // iEdit
            // 
            this.iEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.iEdit.HeaderText = "";
            this.iEdit.Name = "iEdit";
            this.iEdit.ReadOnly = true;
            this.iEdit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iEdit.VisitedLinkColor = System.Drawing.Color.Blue;
            this.iEdit.Width = 49;
            // 
            // IDel
            // 
            this.IDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IDel.HeaderText = "";
            this.IDel.Name = "IDel";
            this.IDel.ReadOnly = true;
            this.IDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IDel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.IDel.Width = 50;
            // 
            // tabInterview
            // 
            this.tabInterview.AttachedControl = this.tabControlPanel4;
            this.tabInterview.Name = "tabInterview";
            this.tabInterview.Text = "面试记录";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.AutoScroll = true;
            this.tabControlPanel3.Controls.Add(this.gridValue);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(820, 200);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel3.Style.GradientAngle = -90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabValuation;
            // 
            // gridValue
            // 
            this.gridValue.AllowUserToAddRows = false;
            this.gridValue.AllowUserToDeleteRows = false;
            this.gridValue.AllowUserToResizeRows = false;
            this.gridValue.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridValue.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gridValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridValue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.id,
            this.crtime,
            this.mark,
            this.content,
            this.edit,
            this.del});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridValue.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridValue.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridValue.HighlightSelectedColumnHeaders = false;
            this.gridValue.Location = new System.Drawing.Point(1, 1);
            this.gridValue.MultiSelect = false;
            this.gridValue.Name = "gridValue";
            this.gridValue.PaintEnhancedSelection = false;
            this.gridValue.ReadOnly = true;
            this.gridValue.RowHeadersVisible = false;
            this.gridValue.RowTemplate.Height = 23;
            this.gridValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridValue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridValue.Size = new System.Drawing.Size(818, 198);
            this.gridValue.TabIndex = 2;
            this.gridValue.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridValue_ColumnHeaderMouseClick);
            this.gridValue.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridValue_RowsAdded);
            this.gridValue.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridValue_CellContentClick);
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 20;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // crtime
            // 
            this.crtime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.crtime.HeaderText = "时间";
            this.crtime.MinimumWidth = 100;
            this.crtime.Name = "crtime";
            this.crtime.ReadOnly = true;
            this.crtime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // mark
            // 
            this.mark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.mark.FillWeight = 189.6907F;
            this.mark.HeaderText = "评分";
            this.mark.MinimumWidth = 100;
            this.mark.Name = "mark";
            this.mark.ReadOnly = true;
            this.mark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // content
            // 
            this.content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.content.FillWeight = 10.30928F;
            this.content.HeaderText = "评价内容";
            this.content.MinimumWidth = 480;
            this.content.Name = "content";
            this.content.ReadOnly = true;
            this.content.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.content.Width = 480;
            // 
            // edit
            // 
            this.edit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.edit.VisitedLinkColor = System.Drawing.Color.Blue;
            this.edit.Width = 49;
            // 
            // del
            // 
            this.del.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.del.VisitedLinkColor = System.Drawing.Color.Blue;
            this.del.Width = 50;
            // 
            // tabValuation
            // 
            this.tabValuation.AttachedControl = this.tabControlPanel3;
            this.tabValuation.Name = "tabValuation";
            this.tabValuation.Text = "简历评价";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(820, 200);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel2.Style.GradientAngle = -90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabBasicInfo;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.tbremark);
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.labelX23);
            this.panel1.Controls.Add(this.labelX22);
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
            this.panel1.Controls.Add(this.tbNo);
            this.panel1.Controls.Add(this.tbBirthday);
            this.panel1.Controls.Add(this.tbCity);
            this.panel1.Controls.Add(this.tbHukou);
            this.panel1.Controls.Add(this.tbMobile);
            this.panel1.Controls.Add(this.tbEmail);
            this.panel1.Controls.Add(this.tbPost);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 198);
            this.panel1.TabIndex = 0;
            // 
            // tbremark
            // 
            // 
            // 
            // 
            this.tbremark.Border.Class = "TextBoxBorder";
            this.tbremark.Location = new System.Drawing.Point(109, 106);
            this.tbremark.Multiline = true;
            this.tbremark.Name = "tbremark";
            this.tbremark.OriginalValue = "";
            this.tbremark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbremark.Size = new System.Drawing.Size(672, 70);
            this.tbremark.TabIndex = 193;
            this.tbremark.ValueChanged = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(32, 105);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(70, 21);
            this.labelX8.TabIndex = 194;
            this.labelX8.Text = "备    注：";
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(296, 13);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(70, 21);
            this.labelX23.TabIndex = 192;
            this.labelX23.Text = "身份证号：";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(32, 13);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(70, 21);
            this.labelX22.TabIndex = 191;
            this.labelX22.Text = "简历编号：";
            // 
            // cbWorkExe
            // 
            this.cbWorkExe.BindMode = false;
            this.cbWorkExe.DisplayMember = "Text";
            this.cbWorkExe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbWorkExe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWorkExe.FormattingEnabled = true;
            this.cbWorkExe.ItemHeight = 15;
            this.cbWorkExe.Location = new System.Drawing.Point(373, 59);
            this.cbWorkExe.Name = "cbWorkExe";
            this.cbWorkExe.OriginalValue = null;
            this.cbWorkExe.Size = new System.Drawing.Size(150, 21);
            this.cbWorkExe.TabIndex = 175;
            this.cbWorkExe.ValueChanged = false;
            // 
            // cbEdulevel
            // 
            this.cbEdulevel.BindMode = false;
            this.cbEdulevel.DisplayMember = "Text";
            this.cbEdulevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEdulevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdulevel.FormattingEnabled = true;
            this.cbEdulevel.ItemHeight = 15;
            this.cbEdulevel.Location = new System.Drawing.Point(373, 36);
            this.cbEdulevel.Name = "cbEdulevel";
            this.cbEdulevel.OriginalValue = null;
            this.cbEdulevel.Size = new System.Drawing.Size(150, 21);
            this.cbEdulevel.TabIndex = 174;
            this.cbEdulevel.ValueChanged = false;
            // 
            // cbSex
            // 
            this.cbSex.BindMode = false;
            this.cbSex.DisplayMember = "Text";
            this.cbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.ItemHeight = 15;
            this.cbSex.Location = new System.Drawing.Point(109, 59);
            this.cbSex.Name = "cbSex";
            this.cbSex.OriginalValue = null;
            this.cbSex.Size = new System.Drawing.Size(150, 21);
            this.cbSex.TabIndex = 171;
            this.cbSex.ValueChanged = false;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(555, 59);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(70, 21);
            this.labelX11.TabIndex = 190;
            this.labelX11.Text = "居住城市：";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(296, 59);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(70, 21);
            this.labelX10.TabIndex = 189;
            this.labelX10.Text = "工作经验：";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(296, 82);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(70, 21);
            this.labelX9.TabIndex = 188;
            this.labelX9.Text = "户    口：";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(296, 36);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(70, 21);
            this.labelX7.TabIndex = 187;
            this.labelX7.Text = "学    历：";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(555, 36);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(70, 21);
            this.labelX6.TabIndex = 186;
            this.labelX6.Text = "手    机：";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(32, 82);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(70, 21);
            this.labelX5.TabIndex = 185;
            this.labelX5.Text = "出生日期：";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(555, 13);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(70, 21);
            this.labelX4.TabIndex = 184;
            this.labelX4.Text = "电子邮件：";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(555, 82);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 21);
            this.labelX3.TabIndex = 183;
            this.labelX3.Text = "邮    编：";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(32, 59);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 21);
            this.labelX2.TabIndex = 182;
            this.labelX2.Text = "性    别：";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(32, 36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 21);
            this.labelX1.TabIndex = 181;
            this.labelX1.Text = "姓    名：";
            // 
            // tbIdentity
            // 
            // 
            // 
            // 
            this.tbIdentity.Border.Class = "TextBoxBorder";
            this.tbIdentity.Location = new System.Drawing.Point(373, 13);
            this.tbIdentity.Name = "tbIdentity";
            this.tbIdentity.OriginalValue = "";
            this.tbIdentity.Size = new System.Drawing.Size(150, 21);
            this.tbIdentity.TabIndex = 173;
            this.tbIdentity.ValueChanged = false;
            // 
            // tbNo
            // 
            // 
            // 
            // 
            this.tbNo.Border.Class = "TextBoxBorder";
            this.tbNo.Location = new System.Drawing.Point(109, 13);
            this.tbNo.Name = "tbNo";
            this.tbNo.OriginalValue = "";
            this.tbNo.Size = new System.Drawing.Size(150, 21);
            this.tbNo.TabIndex = 169;
            this.tbNo.ValueChanged = false;
            // 
            // tbBirthday
            // 
            // 
            // 
            // 
            this.tbBirthday.BackgroundStyle.Class = "TextBoxBorder";
            this.tbBirthday.ButtonDropDown.Visible = true;
            this.tbBirthday.Location = new System.Drawing.Point(109, 82);
            // 
            // 
            // 
            this.tbBirthday.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.tbBirthday.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.tbBirthday.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.tbBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.tbBirthday.MonthCalendar.DisplayMonth = new System.DateTime(2008, 7, 1, 0, 0, 0, 0);
            this.tbBirthday.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.tbBirthday.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.tbBirthday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.tbBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.tbBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.tbBirthday.MonthCalendar.TodayButtonVisible = true;
            this.tbBirthday.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.tbBirthday.Name = "tbBirthday";
            this.tbBirthday.OriginalValue = new System.DateTime(2008, 8, 4, 11, 1, 57, 194);
            this.tbBirthday.Size = new System.Drawing.Size(150, 21);
            this.tbBirthday.TabIndex = 172;
            this.tbBirthday.ValueChanged = false;
            // 
            // tbCity
            // 
            // 
            // 
            // 
            this.tbCity.Border.Class = "TextBoxBorder";
            this.tbCity.Location = new System.Drawing.Point(631, 59);
            this.tbCity.Name = "tbCity";
            this.tbCity.OriginalValue = "";
            this.tbCity.Size = new System.Drawing.Size(150, 21);
            this.tbCity.TabIndex = 176;
            this.tbCity.ValueChanged = false;
            // 
            // tbHukou
            // 
            // 
            // 
            // 
            this.tbHukou.Border.Class = "TextBoxBorder";
            this.tbHukou.Location = new System.Drawing.Point(373, 82);
            this.tbHukou.Name = "tbHukou";
            this.tbHukou.OriginalValue = "";
            this.tbHukou.Size = new System.Drawing.Size(150, 21);
            this.tbHukou.TabIndex = 180;
            this.tbHukou.ValueChanged = false;
            // 
            // tbMobile
            // 
            // 
            // 
            // 
            this.tbMobile.Border.Class = "TextBoxBorder";
            this.tbMobile.Location = new System.Drawing.Point(631, 36);
            this.tbMobile.Name = "tbMobile";
            this.tbMobile.OriginalValue = "";
            this.tbMobile.Size = new System.Drawing.Size(150, 21);
            this.tbMobile.TabIndex = 179;
            this.tbMobile.ValueChanged = false;
            // 
            // tbEmail
            // 
            // 
            // 
            // 
            this.tbEmail.Border.Class = "TextBoxBorder";
            this.tbEmail.Location = new System.Drawing.Point(631, 13);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.OriginalValue = "";
            this.tbEmail.Size = new System.Drawing.Size(150, 21);
            this.tbEmail.TabIndex = 178;
            this.tbEmail.ValueChanged = false;
            // 
            // tbPost
            // 
            // 
            // 
            // 
            this.tbPost.Border.Class = "TextBoxBorder";
            this.tbPost.Location = new System.Drawing.Point(631, 82);
            this.tbPost.Name = "tbPost";
            this.tbPost.OriginalValue = "";
            this.tbPost.Size = new System.Drawing.Size(150, 21);
            this.tbPost.TabIndex = 177;
            this.tbPost.ValueChanged = false;
            // 
            // tbName
            // 
            // 
            // 
            // 
            this.tbName.Border.Class = "TextBoxBorder";
            this.tbName.Location = new System.Drawing.Point(109, 36);
            this.tbName.Name = "tbName";
            this.tbName.OriginalValue = "";
            this.tbName.Size = new System.Drawing.Size(150, 21);
            this.tbName.TabIndex = 170;
            this.tbName.ValueChanged = false;
            // 
            // tabBasicInfo
            // 
            this.tabBasicInfo.AttachedControl = this.tabControlPanel2;
            this.tabBasicInfo.Name = "tabBasicInfo";
            this.tabBasicInfo.Text = "基本信息";
            // 
            // UCResumeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bar1);
            this.Name = "UCResumeInfo";
            this.Size = new System.Drawing.Size(820, 250);
            this.Load += new System.EventHandler(this.UCResumeInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInterview)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridValue)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbBirthday)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabResume;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabBasicInfo;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabValuation;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabInterview;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridValue;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridInterview;
        private DevComponents.DotNetBar.ButtonItem btnup;
        private DevComponents.DotNetBar.ButtonItem btndown;
        private DevComponents.DotNetBar.ButtonItem btnNewfile;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private System.Windows.Forms.Panel panel1;
        private Quavorio.Resume.Controls.StandardInput tbremark;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX22;
        private Quavorio.Framework.UI.StandardDropDownList cbWorkExe;
        private Quavorio.Framework.UI.StandardDropDownList cbEdulevel;
        private Quavorio.Framework.UI.StandardDropDownList cbSex;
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
        private Quavorio.Resume.Controls.StandardInput tbIdentity;
        private Quavorio.Resume.Controls.StandardInput tbNo;
        private Quavorio.Framework.UI.StandardDateTimeInput tbBirthday;
        private Quavorio.Resume.Controls.StandardInput tbCity;
        private Quavorio.Resume.Controls.StandardInput tbHukou;
        private Quavorio.Resume.Controls.StandardInput tbMobile;
        private Quavorio.Resume.Controls.StandardInput tbEmail;
        private Quavorio.Resume.Controls.StandardInput tbPost;
        private Quavorio.Resume.Controls.StandardInput tbName;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem lstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn crtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn content;
        private System.Windows.Forms.DataGridViewLinkColumn edit;
        private System.Windows.Forms.DataGridViewLinkColumn del;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn interviewid;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionid;
        private System.Windows.Forms.DataGridViewTextBoxColumn istartdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ienddt;
        private System.Windows.Forms.DataGridViewTextBoxColumn interviewtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn charge;
        private System.Windows.Forms.DataGridViewLinkColumn iEdit;
        private System.Windows.Forms.DataGridViewLinkColumn IDel;

    }
}
