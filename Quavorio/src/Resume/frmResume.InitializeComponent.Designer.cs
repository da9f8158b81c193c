namespace Quavorio.Resume
{
    public partial class frmResume : System.Windows.Forms.UserControl
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResume));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pOperates = new DevComponents.DotNetBar.RibbonBarMergeContainer();
            this.rbStatistics = new DevComponents.DotNetBar.RibbonBar();
            this.buStatistics = new DevComponents.DotNetBar.ButtonItem();
            this.rbInAndOut = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.btnExportHtmlr = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportr = new DevComponents.DotNetBar.ButtonItem();
            this.btnPositionInfor = new DevComponents.DotNetBar.ButtonItem();
            this.rbInterview = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.btnNewInterviewr = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewvalue = new DevComponents.DotNetBar.ButtonItem();
            this.rbNotice = new DevComponents.DotNetBar.RibbonBar();
            this.btnNoticer = new DevComponents.DotNetBar.ButtonItem();
            this.btnReceiver = new DevComponents.DotNetBar.ButtonItem();
            this.btnHirer = new DevComponents.DotNetBar.ButtonItem();
            this.btnBoultr = new DevComponents.DotNetBar.ButtonItem();
            this.btnTamplater = new DevComponents.DotNetBar.ButtonItem();
            this.rbImport = new DevComponents.DotNetBar.RibbonBar();
            this.btnFiler = new DevComponents.DotNetBar.ButtonItem();
            this.btnHtmlr = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnQuavorioMailr = new DevComponents.DotNetBar.ButtonItem();
            this.btnOutlookr = new DevComponents.DotNetBar.ButtonItem();
            this.btnOutlookExpressr = new DevComponents.DotNetBar.ButtonItem();
            this.rbStatus = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.cbPositionr = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbStatusr = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnAr = new DevComponents.DotNetBar.ButtonItem();
            this.btnBr = new DevComponents.DotNetBar.ButtonItem();
            this.btnCr = new DevComponents.DotNetBar.ButtonItem();
            this.btnDr = new DevComponents.DotNetBar.ButtonItem();
            this.rbOperate = new DevComponents.DotNetBar.RibbonBar();
            this.btnPositionr = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewr = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewResumer = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewResumer1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelr = new DevComponents.DotNetBar.ButtonItem();
            this.btnSearchr = new DevComponents.DotNetBar.ButtonItem();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pLeft = new DevComponents.DotNetBar.PanelEx();
            this.treePosition = new DevComponents.AdvTree.AdvTree();
            this.nodeMain = new DevComponents.AdvTree.Node();
            this.nodePassed = new DevComponents.AdvTree.Node();
            this.nodeHire = new DevComponents.AdvTree.Node();
            this.nodeBack = new DevComponents.AdvTree.Node();
            this.nodeDel = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnFirst = new DevComponents.DotNetBar.ButtonItem();
            this.btnPre = new DevComponents.DotNetBar.ButtonItem();
            this.lIndex = new DevComponents.DotNetBar.LabelItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnLast = new DevComponents.DotNetBar.ButtonItem();
            this.lResult = new DevComponents.DotNetBar.LabelItem();
            this.btnCheckAllr = new DevComponents.DotNetBar.ButtonItem();
            this.btnDater = new DevComponents.DotNetBar.ButtonItem();
            this.btnTodayr = new DevComponents.DotNetBar.ButtonItem();
            this.btnYesterdayr = new DevComponents.DotNetBar.ButtonItem();
            this.btnWeekr = new DevComponents.DotNetBar.ButtonItem();
            this.btnAllDater = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatusr = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus5r = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus2r = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus3r = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus4r = new DevComponents.DotNetBar.ButtonItem();
            this.btnTagr = new DevComponents.DotNetBar.ButtonItem();
            this.btnTag1r = new DevComponents.DotNetBar.ButtonItem();
            this.btnTag2r = new DevComponents.DotNetBar.ButtonItem();
            this.btnTag3r = new DevComponents.DotNetBar.ButtonItem();
            this.btnTag4r = new DevComponents.DotNetBar.ButtonItem();
            this.btnTag5r = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnedu8 = new DevComponents.DotNetBar.ButtonItem();
            this.btneduall = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnexp6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnexpall = new DevComponents.DotNetBar.ButtonItem();
            this.btnage = new DevComponents.DotNetBar.ButtonItem();
            this.btnage1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage6 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage8 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage9 = new DevComponents.DotNetBar.ButtonItem();
            this.btnage10 = new DevComponents.DotNetBar.ButtonItem();
            this.btnageall = new DevComponents.DotNetBar.ButtonItem();
            this.btnVisibler = new DevComponents.DotNetBar.ButtonItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.contextGrid = new DevComponents.DotNetBar.ButtonItem();
            this.gridTranr = new DevComponents.DotNetBar.ButtonItem();
            this.gridStatusr = new DevComponents.DotNetBar.ButtonItem();
            this.statusAr = new DevComponents.DotNetBar.ButtonItem();
            this.statusFr = new DevComponents.DotNetBar.ButtonItem();
            this.statusBr = new DevComponents.DotNetBar.ButtonItem();
            this.statusCr = new DevComponents.DotNetBar.ButtonItem();
            this.statusDr = new DevComponents.DotNetBar.ButtonItem();
            this.statusEr = new DevComponents.DotNetBar.ButtonItem();
            this.gridTagr = new DevComponents.DotNetBar.ButtonItem();
            this.tagAr = new DevComponents.DotNetBar.ButtonItem();
            this.tagBr = new DevComponents.DotNetBar.ButtonItem();
            this.tagCr = new DevComponents.DotNetBar.ButtonItem();
            this.tagDr = new DevComponents.DotNetBar.ButtonItem();
            this.gridInterviewr = new DevComponents.DotNetBar.ButtonItem();
            this.gridValue = new DevComponents.DotNetBar.ButtonItem();
            this.gridNoticer = new DevComponents.DotNetBar.ButtonItem();
            this.gridMail = new DevComponents.DotNetBar.ButtonItem();
            this.gridMsg = new DevComponents.DotNetBar.ButtonItem();
            this.gridDelr = new DevComponents.DotNetBar.ButtonItem();
            this.gridRestorer = new DevComponents.DotNetBar.ButtonItem();
            this.contextTree = new DevComponents.DotNetBar.ButtonItem();
            this.treeEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelPosition = new DevComponents.DotNetBar.ButtonItem();
            this.btnFilter = new DevComponents.DotNetBar.ButtonItem();
            this.btnFilter1 = new DevComponents.DotNetBar.ButtonItem();
            this.contextTree1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewPosition = new DevComponents.DotNetBar.ButtonItem();
            this.btnPositionHBr = new DevComponents.DotNetBar.ButtonItem();
            this.btnExportPosition = new DevComponents.DotNetBar.ButtonItem();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.remark = new System.Windows.Forms.DataGridViewImageColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eduleveltext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.experienceText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobilephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ucResumeInfo1 = new Quavorio.Resume.Controls.UCResumeInfo();
            this.pOperates.SuspendLayout();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // pOperates
            // 
            this.pOperates.CanvasColor = System.Drawing.SystemColors.Control;
            this.pOperates.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pOperates.Controls.Add(this.rbStatistics);
            this.pOperates.Controls.Add(this.rbInAndOut);
            this.pOperates.Controls.Add(this.rbInterview);
            this.pOperates.Controls.Add(this.rbNotice);
            this.pOperates.Controls.Add(this.rbImport);
            this.pOperates.Controls.Add(this.rbStatus);
            this.pOperates.Controls.Add(this.rbOperate);
            this.pOperates.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOperates.Location = new System.Drawing.Point(0, 0);
            this.pOperates.Name = "pOperates";
            this.pOperates.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.pOperates.Size = new System.Drawing.Size(1024, 100);
            this.pOperates.TabIndex = 19;
            // 
            // rbStatistics
            // 
            this.rbStatistics.AutoOverflowEnabled = true;
            this.rbStatistics.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbStatistics.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buStatistics});
            this.rbStatistics.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbStatistics.Location = new System.Drawing.Point(886, 0);
            this.rbStatistics.Name = "rbStatistics";
            this.rbStatistics.Size = new System.Drawing.Size(96, 98);
            this.rbStatistics.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbStatistics.TabIndex = 5;
            this.rbStatistics.Text = "招聘效果统计";
            this.rbStatistics.TitleStyle.PaddingBottom = 3;
            this.rbStatistics.TitleStyle.PaddingTop = 3;
            this.rbStatistics.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // buStatistics
            // 
            this.buStatistics.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buStatistics.Image = global::Quavorio.Resume.Properties.Resources.statistics;
            this.buStatistics.ImagePaddingHorizontal = 8;
            this.buStatistics.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buStatistics.Name = "buStatistics";
            this.buStatistics.SplitButton = true;
            this.superTooltip1.SetSuperTooltip(this.buStatistics, new DevComponents.DotNetBar.SuperTooltipInfo("招聘效果统计", "", "统计一段时间内的全部或者某个职位的各大招聘网站的招聘效果", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 80)));
            this.buStatistics.Text = "招聘效果统计";
            this.buStatistics.Click += new System.EventHandler(this.buStatistics_Click);
            // 
            // rbInAndOut
            // 
            this.rbInAndOut.AutoOverflowEnabled = true;
            this.rbInAndOut.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbInAndOut.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            this.rbInAndOut.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbInAndOut.Location = new System.Drawing.Point(787, 0);
            this.rbInAndOut.Name = "rbInAndOut";
            this.rbInAndOut.Size = new System.Drawing.Size(99, 98);
            this.rbInAndOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbInAndOut.TabIndex = 4;
            this.rbInAndOut.Text = "导出";
            this.rbInAndOut.TitleStyle.PaddingBottom = 3;
            this.rbInAndOut.TitleStyle.PaddingTop = 3;
            this.rbInAndOut.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // itemContainer3
            // 
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExportHtmlr,
            this.btnExportr,
            this.btnPositionInfor});
            // 
            // btnExportHtmlr
            // 
            this.btnExportHtmlr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExportHtmlr.Image = global::Quavorio.Resume.Properties.Resources.html16;
            this.btnExportHtmlr.ImagePaddingHorizontal = 8;
            this.btnExportHtmlr.Name = "btnExportHtmlr";
            this.superTooltip1.SetSuperTooltip(this.btnExportHtmlr, new DevComponents.DotNetBar.SuperTooltipInfo("批量将简历的源文件导出到一个目录中\t", "", "选择一条或者多条简历信息，将选择简历的源文件导出到一个目录中。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(249, 61)));
            this.btnExportHtmlr.Text = "导出源简历";
            this.btnExportHtmlr.Click += new System.EventHandler(this.btnExportHtml_Click);
            // 
            // btnExportr
            // 
            this.btnExportr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExportr.Image = global::Quavorio.Resume.Properties.Resources.ex;
            this.btnExportr.ImagePaddingHorizontal = 8;
            this.btnExportr.Name = "btnExportr";
            this.superTooltip1.SetSuperTooltip(this.btnExportr, new DevComponents.DotNetBar.SuperTooltipInfo("自定义导出简历", "", "可以根据用户对导出数据格式的要求，自定义导出的文件类型、列、列次序和列标题。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 75)));
            this.btnExportr.Text = "自定义导出";
            this.btnExportr.Click += new System.EventHandler(this.btnExportr_Click);
            // 
            // btnPositionInfor
            // 
            this.btnPositionInfor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPositionInfor.Image = global::Quavorio.Resume.Properties.Resources.position16;
            this.btnPositionInfor.ImagePaddingHorizontal = 8;
            this.btnPositionInfor.Name = "btnPositionInfor";
            this.superTooltip1.SetSuperTooltip(this.btnPositionInfor, new DevComponents.DotNetBar.SuperTooltipInfo("导出多条职位信息", "", "让用户选择需要导出的职位，然后将职位信息导出到一个Excel文件中，常用于与招聘网站或者招聘市场传递招聘计划。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(200, 100)));
            this.btnPositionInfor.Text = "导出职位";
            this.btnPositionInfor.Click += new System.EventHandler(this.btnPositionInfo_Click);
            // 
            // rbInterview
            // 
            this.rbInterview.AutoOverflowEnabled = true;
            this.rbInterview.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbInterview.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7});
            this.rbInterview.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbInterview.Location = new System.Drawing.Point(697, 0);
            this.rbInterview.Name = "rbInterview";
            this.rbInterview.Size = new System.Drawing.Size(90, 98);
            this.rbInterview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbInterview.TabIndex = 7;
            this.rbInterview.Text = "面试 &评价";
            this.rbInterview.TitleStyle.PaddingBottom = 3;
            this.rbInterview.TitleStyle.PaddingTop = 3;
            this.rbInterview.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // itemContainer7
            // 
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewInterviewr,
            this.buttonItem2,
            this.btnNewvalue});
            // 
            // btnNewInterviewr
            // 
            this.btnNewInterviewr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewInterviewr.Image = global::Quavorio.Resume.Properties.Resources.interview16;
            this.btnNewInterviewr.ImagePaddingHorizontal = 8;
            this.btnNewInterviewr.Name = "btnNewInterviewr";
            this.superTooltip1.SetSuperTooltip(this.btnNewInterviewr, new DevComponents.DotNetBar.SuperTooltipInfo("添加面试", "", "单选简历，为该简历创建新的面试安排", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 65)));
            this.btnNewInterviewr.Text = "添加面试";
            this.btnNewInterviewr.Click += new System.EventHandler(this.btnNewInterview_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::Quavorio.Resume.Properties.Resources.richeng16;
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.superTooltip1.SetSuperTooltip(this.buttonItem2, new DevComponents.DotNetBar.SuperTooltipInfo("面试日程", "", "浏览全部面试安排的日程情况，按照日期浏览", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 70)));
            this.buttonItem2.Text = "面试日程";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // btnNewvalue
            // 
            this.btnNewvalue.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewvalue.Image = global::Quavorio.Resume.Properties.Resources.value;
            this.btnNewvalue.ImagePaddingHorizontal = 8;
            this.btnNewvalue.Name = "btnNewvalue";
            this.btnNewvalue.Text = "添加评价";
            this.btnNewvalue.Click += new System.EventHandler(this.btnNewvalue_Click);
            // 
            // rbNotice
            // 
            this.rbNotice.AutoOverflowEnabled = true;
            this.rbNotice.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbNotice.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNoticer,
            this.btnTamplater});
            this.rbNotice.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbNotice.Location = new System.Drawing.Point(601, 0);
            this.rbNotice.Name = "rbNotice";
            this.rbNotice.Size = new System.Drawing.Size(96, 98);
            this.rbNotice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbNotice.TabIndex = 2;
            this.rbNotice.Text = "通知";
            this.rbNotice.TitleStyle.PaddingBottom = 3;
            this.rbNotice.TitleStyle.PaddingTop = 3;
            this.rbNotice.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // btnNoticer
            // 
            this.btnNoticer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNoticer.Image = global::Quavorio.Resume.Properties.Resources.send;
            this.btnNoticer.ImagePaddingHorizontal = 8;
            this.btnNoticer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNoticer.Name = "btnNoticer";
            this.btnNoticer.SplitButton = true;
            this.btnNoticer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnReceiver,
            this.btnHirer,
            this.btnBoultr});
            this.btnNoticer.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnNoticer, new DevComponents.DotNetBar.SuperTooltipInfo("通知", "", "用户发送简历接受通知、录用通知和淘汰通知，以上三个通知为邮件通知", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 80)));
            this.btnNoticer.Text = "通知";
            // 
            // btnReceiver
            // 
            this.btnReceiver.Image = global::Quavorio.Resume.Properties.Resources.notice161;
            this.btnReceiver.ImagePaddingHorizontal = 8;
            this.btnReceiver.Name = "btnReceiver";
            this.btnReceiver.Text = "收到简历通知";
            this.btnReceiver.Click += new System.EventHandler(this.btnReceive_Click);
            // 
            // btnHirer
            // 
            this.btnHirer.Image = global::Quavorio.Resume.Properties.Resources.notice16;
            this.btnHirer.ImagePaddingHorizontal = 8;
            this.btnHirer.Name = "btnHirer";
            this.btnHirer.Text = "录用通知";
            this.btnHirer.Click += new System.EventHandler(this.btnHire_Click);
            // 
            // btnBoultr
            // 
            this.btnBoultr.Image = global::Quavorio.Resume.Properties.Resources.mailbox;
            this.btnBoultr.ImagePaddingHorizontal = 8;
            this.btnBoultr.Name = "btnBoultr";
            this.btnBoultr.Text = "淘汰通知";
            this.btnBoultr.Click += new System.EventHandler(this.btnBoultr_Click);
            // 
            // btnTamplater
            // 
            this.btnTamplater.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTamplater.Image = global::Quavorio.Resume.Properties.Resources.tampConfig;
            this.btnTamplater.ImagePaddingHorizontal = 8;
            this.btnTamplater.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTamplater.Name = "btnTamplater";
            this.btnTamplater.SplitButton = true;
            this.superTooltip1.SetSuperTooltip(this.btnTamplater, new DevComponents.DotNetBar.SuperTooltipInfo("模板", "", "用于设置发送简历接受通知、录用通知和淘汰通知的模板", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 80)));
            this.btnTamplater.Text = "模板";
            this.btnTamplater.Click += new System.EventHandler(this.btnTamplate_Click);
            // 
            // rbImport
            // 
            this.rbImport.AutoOverflowEnabled = true;
            this.rbImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbImport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFiler,
            this.btnHtmlr,
            this.itemContainer1});
            this.rbImport.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbImport.Location = new System.Drawing.Point(310, 0);
            this.rbImport.Name = "rbImport";
            this.rbImport.Size = new System.Drawing.Size(291, 98);
            this.rbImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbImport.TabIndex = 0;
            this.rbImport.Text = "简历导入";
            this.rbImport.TitleStyle.PaddingBottom = 3;
            this.rbImport.TitleStyle.PaddingTop = 3;
            this.rbImport.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // btnFiler
            // 
            this.btnFiler.Image = global::Quavorio.Resume.Properties.Resources.folder1;
            this.btnFiler.ImagePaddingHorizontal = 12;
            this.btnFiler.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnFiler.Name = "btnFiler";
            this.btnFiler.SplitButton = true;
            this.btnFiler.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnFiler, new DevComponents.DotNetBar.SuperTooltipInfo("本地文件导入简历库", "", "通过选择本计算机的文件目录方式导入该目录下的所有简历文件，我们导入的文件格式可以是word、网页文件(后缀是htm或html)和邮件文件(后缀是eml)。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 100)));
            this.btnFiler.Text = "本地文档";
            this.btnFiler.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnHtmlr
            // 
            this.btnHtmlr.Image = global::Quavorio.Resume.Properties.Resources.html;
            this.btnHtmlr.ImagePaddingHorizontal = 12;
            this.btnHtmlr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnHtmlr.Name = "btnHtmlr";
            this.btnHtmlr.SplitButton = true;
            this.btnHtmlr.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnHtmlr, new DevComponents.DotNetBar.SuperTooltipInfo("在浏览网上简历时导入简历库", "", "通过您登录招聘网站，浏览申请您公司招聘职位的简历或者是您自己查询的简历时，您可以选择导入按钮，自动导入简历库。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 89)));
            this.btnHtmlr.Text = "网上简历";
            this.btnHtmlr.Click += new System.EventHandler(this.btnHtml_Click);
            // 
            // itemContainer1
            // 
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuavorioMailr,
            this.btnOutlookr,
            this.btnOutlookExpressr});
            // 
            // btnQuavorioMailr
            // 
            this.btnQuavorioMailr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQuavorioMailr.Image = ((System.Drawing.Image)(resources.GetObject("btnQuavorioMailr.Image")));
            this.btnQuavorioMailr.ImagePaddingHorizontal = 8;
            this.btnQuavorioMailr.Name = "btnQuavorioMailr";
            this.superTooltip1.SetSuperTooltip(this.btnQuavorioMailr, new DevComponents.DotNetBar.SuperTooltipInfo("收取邮件并导入", "", "收取邮箱中的所有邮件，并自动分析邮件中简历的职位，用户确认后可以导入简历库", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 80)));
            this.btnQuavorioMailr.Text = "收取邮件并导入";
            this.btnQuavorioMailr.Click += new System.EventHandler(this.btnQuavorioMail_Click);
            // 
            // btnOutlookr
            // 
            this.btnOutlookr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOutlookr.Image = global::Quavorio.Resume.Properties.Resources.outlook;
            this.btnOutlookr.ImagePaddingHorizontal = 8;
            this.btnOutlookr.Name = "btnOutlookr";
            this.superTooltip1.SetSuperTooltip(this.btnOutlookr, new DevComponents.DotNetBar.SuperTooltipInfo("Outlook的邮件导入简历库", "", "将Outlook的中的邮件导入到简历库，导入之前，软件会自动根据邮件的标题匹配合适的职位，用户需要审核这些匹配并将没有配备的邮件手工设置。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 100)));
            this.btnOutlookr.Text = "Outlook邮件";
            this.btnOutlookr.Click += new System.EventHandler(this.btnOutlook_Click);
            // 
            // btnOutlookExpressr
            // 
            this.btnOutlookExpressr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOutlookExpressr.Image = global::Quavorio.Resume.Properties.Resources.oe;
            this.btnOutlookExpressr.ImagePaddingHorizontal = 8;
            this.btnOutlookExpressr.Name = "btnOutlookExpressr";
            this.superTooltip1.SetSuperTooltip(this.btnOutlookExpressr, new DevComponents.DotNetBar.SuperTooltipInfo("Outlook Express的邮件导入简历库", "", "将Outlook Express的中的邮件导入到简历库，导入之前，软件会自动根据邮件的标题匹配合适的职位，用户需要审核这些匹配并将没有配备的邮件手工设置。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 100)));
            this.btnOutlookExpressr.Text = "Outlook Express邮件";
            this.btnOutlookExpressr.Click += new System.EventHandler(this.btnOutlookExpress_Click);
            // 
            // rbStatus
            // 
            this.rbStatus.AutoOverflowEnabled = true;
            this.rbStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4});
            this.rbStatus.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbStatus.Location = new System.Drawing.Point(204, 0);
            this.rbStatus.Name = "rbStatus";
            this.rbStatus.Size = new System.Drawing.Size(106, 98);
            this.rbStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbStatus.TabIndex = 6;
            this.rbStatus.Text = "简历状态";
            this.rbStatus.TitleStyle.PaddingBottom = 3;
            this.rbStatus.TitleStyle.PaddingTop = 3;
            this.rbStatus.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // itemContainer4
            // 
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbPositionr,
            this.cbStatusr,
            this.itemContainer5});
            // 
            // cbPositionr
            // 
            this.cbPositionr.Caption = "comboBoxItem1";
            this.cbPositionr.ComboWidth = 80;
            this.cbPositionr.DropDownHeight = 106;
            this.cbPositionr.DropDownWidth = 80;
            this.cbPositionr.ItemHeight = 16;
            this.cbPositionr.Name = "cbPositionr";
            this.superTooltip1.SetSuperTooltip(this.cbPositionr, new DevComponents.DotNetBar.SuperTooltipInfo("批量改变简历的所属职位", "", "选择一个或者多个简历，然后再本下拉框中选择一个职位，会自动将选择的简历的所属职位改变为您新选择的职位。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 102)));
            this.cbPositionr.SelectedIndexChanged += new System.EventHandler(this.cbPosition_SelectedIndexChanged);
            // 
            // cbStatusr
            // 
            this.cbStatusr.Caption = "comboBoxItem2";
            this.cbStatusr.ComboWidth = 80;
            this.cbStatusr.DropDownHeight = 106;
            this.cbStatusr.DropDownWidth = 80;
            this.cbStatusr.ItemHeight = 16;
            this.cbStatusr.Items.AddRange(new object[] {
            this.comboItem6,
            this.comboItem1,
            this.comboItem7,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5});
            this.cbStatusr.Name = "cbStatusr";
            this.superTooltip1.SetSuperTooltip(this.cbStatusr, new DevComponents.DotNetBar.SuperTooltipInfo("批量改变简历的状态", "", "选择一个或者多个简历，然后再本下拉框中选择一个状态，会自动将选择的简历的状态改变为您新选择的状态内容。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 100)));
            this.cbStatusr.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "状态改变";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "新简历";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "已通过筛选";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "已安排面试";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "面试完成";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "录用";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "淘汰";
            // 
            // itemContainer5
            // 
            this.itemContainer5.BeginGroup = true;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAr,
            this.btnBr,
            this.btnCr,
            this.btnDr});
            // 
            // btnAr
            // 
            this.btnAr.Image = global::Quavorio.Resume.Properties.Resources.A;
            this.btnAr.ImagePaddingHorizontal = 8;
            this.btnAr.Name = "btnAr";
            this.superTooltip1.SetSuperTooltip(this.btnAr, new DevComponents.DotNetBar.SuperTooltipInfo("批量改变简历标签", "", "选择一个或者多个简历，然后再本标签列表中的任意一个标签，会自动将选择的简历的标签改变为您新选择的标签。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 100)));
            this.btnAr.Tag = "tag";
            this.btnAr.Text = "A";
            this.btnAr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // btnBr
            // 
            this.btnBr.Image = global::Quavorio.Resume.Properties.Resources.B;
            this.btnBr.ImagePaddingHorizontal = 8;
            this.btnBr.Name = "btnBr";
            this.superTooltip1.SetSuperTooltip(this.btnBr, new DevComponents.DotNetBar.SuperTooltipInfo("批量改变简历标签", "", "选择一个或者多个简历，然后再本标签列表中的任意一个标签，会自动将选择的简历的标签改变为您新选择的标签。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 100)));
            this.btnBr.Tag = "tag";
            this.btnBr.Text = "B";
            this.btnBr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // btnCr
            // 
            this.btnCr.Image = global::Quavorio.Resume.Properties.Resources.C;
            this.btnCr.ImagePaddingHorizontal = 8;
            this.btnCr.Name = "btnCr";
            this.superTooltip1.SetSuperTooltip(this.btnCr, new DevComponents.DotNetBar.SuperTooltipInfo("批量改变简历标签", "", "选择一个或者多个简历，然后再本标签列表中的任意一个标签，会自动将选择的简历的标签改变为您新选择的标签。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 100)));
            this.btnCr.Tag = "tag";
            this.btnCr.Text = "C";
            this.btnCr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // btnDr
            // 
            this.btnDr.Image = global::Quavorio.Resume.Properties.Resources.D;
            this.btnDr.ImagePaddingHorizontal = 8;
            this.btnDr.Name = "btnDr";
            this.superTooltip1.SetSuperTooltip(this.btnDr, new DevComponents.DotNetBar.SuperTooltipInfo("批量改变简历标签", "", "选择一个或者多个简历，然后再本标签列表中的任意一个标签，会自动将选择的简历的标签改变为您新选择的标签。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(220, 100)));
            this.btnDr.Tag = "tag";
            this.btnDr.Text = "D";
            this.btnDr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // rbOperate
            // 
            this.rbOperate.AutoOverflowEnabled = true;
            this.rbOperate.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbOperate.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPositionr,
            this.btnNewr,
            this.btnDelr,
            this.btnSearchr});
            this.rbOperate.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbOperate.Location = new System.Drawing.Point(1, 0);
            this.rbOperate.Name = "rbOperate";
            this.rbOperate.Size = new System.Drawing.Size(203, 98);
            this.rbOperate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbOperate.TabIndex = 1;
            this.rbOperate.Text = "基本操作";
            this.rbOperate.TitleStyle.PaddingBottom = 3;
            this.rbOperate.TitleStyle.PaddingTop = 3;
            this.rbOperate.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // btnPositionr
            // 
            this.btnPositionr.Image = global::Quavorio.Resume.Properties.Resources.position32;
            this.btnPositionr.ImagePaddingHorizontal = 12;
            this.btnPositionr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPositionr.Name = "btnPositionr";
            this.btnPositionr.PopupType = DevComponents.DotNetBar.ePopupType.Toolbar;
            this.btnPositionr.SplitButton = true;
            this.btnPositionr.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnPositionr, new DevComponents.DotNetBar.SuperTooltipInfo("新建职位", "", "新建职位信息，职位的名称用于自动判断简历邮件，基本要求则用户简历筛选", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 80)));
            this.btnPositionr.Text = "新建职位";
            this.btnPositionr.Click += new System.EventHandler(this.btnPosition_Click);
            // 
            // btnNewr
            // 
            this.btnNewr.Image = global::Quavorio.Resume.Properties.Resources.newdocument;
            this.btnNewr.ImagePaddingHorizontal = 12;
            this.btnNewr.ImagePaddingVertical = 12;
            this.btnNewr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewr.Name = "btnNewr";
            this.btnNewr.SplitButton = true;
            this.btnNewr.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewResumer,
            this.btnNewResumer1});
            this.btnNewr.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnNewr, new DevComponents.DotNetBar.SuperTooltipInfo("新建简历", "", "新建简历\t\r\n        通过信息录入的方式新建简历，适合于收到少量的纸质简历的情况，可以连续录入。\r\n\r\n从Excel导入简历基本信息\t\r\n        通过Excel文件方式导入多个简历的基本信息，适合于收到大量的纸质简历，先将简历的基本信息录入Excel文件，然后一次性导入，当应聘者参与面试时再导入完整的电子简历信息。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(300, 160)));
            this.btnNewr.Text = "新建";
            // 
            // btnNewResumer
            // 
            this.btnNewResumer.Image = global::Quavorio.Resume.Properties.Resources.Document;
            this.btnNewResumer.ImagePaddingHorizontal = 8;
            this.btnNewResumer.Name = "btnNewResumer";
            this.btnNewResumer.Text = "新建简历";
            this.btnNewResumer.Click += new System.EventHandler(this.btnNewResumer_Click);
            // 
            // btnNewResumer1
            // 
            this.btnNewResumer1.Image = global::Quavorio.Resume.Properties.Resources.excel16;
            this.btnNewResumer1.ImagePaddingHorizontal = 8;
            this.btnNewResumer1.Name = "btnNewResumer1";
            this.btnNewResumer1.Text = "从Excel导入";
            this.btnNewResumer1.Click += new System.EventHandler(this.btnNewResumer1_Click);
            // 
            // btnDelr
            // 
            this.btnDelr.Image = global::Quavorio.Resume.Properties.Resources.trashcan_empty;
            this.btnDelr.ImagePaddingHorizontal = 12;
            this.btnDelr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDelr.Name = "btnDelr";
            this.btnDelr.PopupType = DevComponents.DotNetBar.ePopupType.Toolbar;
            this.btnDelr.SplitButton = true;
            this.btnDelr.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnDelr, new DevComponents.DotNetBar.SuperTooltipInfo("批量删除简历", "", "用鼠标选择一条或者多条简历，然后点击本按钮可以删除选择的简历。\r\n删除后的简历被放入\"已删除简历\"目录，您可以周期性的去维护\"已删除简历\"目录。\r\n当您选择的是\"已删除简历\"目录时,本按钮的文字自动变为\"清空\",选择后将清空所有的已删除的简历。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(300, 140)));
            this.btnDelr.Text = "删除";
            this.btnDelr.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSearchr
            // 
            this.btnSearchr.Image = global::Quavorio.Resume.Properties.Resources.qs;
            this.btnSearchr.ImagePaddingHorizontal = 12;
            this.btnSearchr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSearchr.Name = "btnSearchr";
            this.btnSearchr.PopupType = DevComponents.DotNetBar.ePopupType.Toolbar;
            this.btnSearchr.SplitButton = true;
            this.btnSearchr.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnSearchr, new DevComponents.DotNetBar.SuperTooltipInfo("查询简历\t", "", "可以通过简历的基本信息、原始简历内容的模糊查询以及简历评价内容的模糊查询等三个方面联合查询简历信息。\r\n您还可以通过数据记录上方的快速过滤功能来筛选简历。", null, null, DevComponents.DotNetBar.eTooltipColor.Blue, true, true, new System.Drawing.Size(250, 120)));
            this.btnSearchr.Text = "查询";
            this.btnSearchr.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // elementStyle1
            // 
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // pLeft
            // 
            this.pLeft.CanvasColor = System.Drawing.Color.Transparent;
            this.pLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pLeft.Controls.Add(this.treePosition);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 100);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(184, 668);
            this.pLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pLeft.Style.GradientAngle = 90;
            this.pLeft.TabIndex = 1;
            // 
            // treePosition
            // 
            this.treePosition.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treePosition.AllowDrop = true;
            this.treePosition.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.treePosition.BackgroundStyle.Class = "TreeBorderKey";
            this.treePosition.BackgroundStyle.PaddingTop = 3;
            this.treePosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treePosition.DragDropEnabled = false;
            this.treePosition.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treePosition.Location = new System.Drawing.Point(0, 0);
            this.treePosition.Name = "treePosition";
            this.treePosition.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeMain,
            this.nodePassed,
            this.nodeHire,
            this.nodeBack,
            this.nodeDel});
            this.treePosition.NodesConnector = this.nodeConnector1;
            this.treePosition.NodeSpacing = 6;
            this.treePosition.NodeStyle = this.elementStyle2;
            this.treePosition.PathSeparator = ";";
            this.treePosition.Size = new System.Drawing.Size(184, 668);
            this.treePosition.Styles.Add(this.elementStyle2);
            this.treePosition.TabIndex = 2;
            // 
            // nodeMain
            // 
            this.nodeMain.DragDropEnabled = false;
            this.nodeMain.Expanded = true;
            this.nodeMain.FullRowBackground = true;
            this.nodeMain.Image = global::Quavorio.Resume.Properties.Resources.position;
            this.nodeMain.Name = "nodeMain";
            this.nodeMain.Text = "新导入简历";
            // 
            // nodePassed
            // 
            this.nodePassed.Image = global::Quavorio.Resume.Properties.Resources.position;
            this.nodePassed.Name = "nodePassed";
            this.nodePassed.Text = "已通过筛选简历";
            // 
            // nodeHire
            // 
            this.nodeHire.DragDropEnabled = false;
            this.nodeHire.Image = global::Quavorio.Resume.Properties.Resources.position;
            this.nodeHire.Name = "nodeHire";
            this.nodeHire.Text = "录用人才库";
            // 
            // nodeBack
            // 
            this.nodeBack.DragDropEnabled = false;
            this.nodeBack.Image = global::Quavorio.Resume.Properties.Resources.position;
            this.nodeBack.Name = "nodeBack";
            this.nodeBack.Text = "储备人才库";
            // 
            // nodeDel
            // 
            this.nodeDel.DragDropEnabled = false;
            this.nodeDel.Expanded = true;
            this.nodeDel.Image = global::Quavorio.Resume.Properties.Resources.empty;
            this.nodeDel.Name = "nodeDel";
            this.nodeDel.Text = "已删除简历";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.pLeft;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(184, 100);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 668);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 8;
            this.expandableSplitter1.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.CanAutoHide = false;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFirst,
            this.btnPre,
            this.lIndex,
            this.btnNext,
            this.btnLast,
            this.lResult,
            this.btnCheckAllr,
            this.btnDater,
            this.btnStatusr,
            this.btnTagr,
            this.btnedu,
            this.btnexp,
            this.btnage,
            this.btnVisibler});
            this.bar1.Location = new System.Drawing.Point(188, 100);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(836, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 9;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnFirst
            // 
            this.btnFirst.Image = global::Quavorio.Resume.Properties.Resources.first;
            this.btnFirst.ImagePaddingHorizontal = 8;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Text = "buttonItem11";
            this.btnFirst.Tooltip = "首页";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPre
            // 
            this.btnPre.Image = global::Quavorio.Resume.Properties.Resources.pre;
            this.btnPre.ImagePaddingHorizontal = 8;
            this.btnPre.Name = "btnPre";
            this.btnPre.Text = "buttonItem12";
            this.btnPre.Tooltip = "上页";
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // lIndex
            // 
            this.lIndex.Name = "lIndex";
            this.lIndex.Text = "1/1";
            // 
            // btnNext
            // 
            this.btnNext.Image = global::Quavorio.Resume.Properties.Resources.next;
            this.btnNext.ImagePaddingHorizontal = 8;
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "buttonItem13";
            this.btnNext.Tooltip = "下页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Image = global::Quavorio.Resume.Properties.Resources.last;
            this.btnLast.ImagePaddingHorizontal = 8;
            this.btnLast.Name = "btnLast";
            this.btnLast.Text = "buttonItem14";
            this.btnLast.Tooltip = "末页";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // lResult
            // 
            this.lResult.Name = "lResult";
            this.lResult.Text = "共10份简历";
            // 
            // btnCheckAllr
            // 
            this.btnCheckAllr.ImagePaddingHorizontal = 8;
            this.btnCheckAllr.Name = "btnCheckAllr";
            this.btnCheckAllr.Text = "全选";
            this.btnCheckAllr.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnDater
            // 
            this.btnDater.BeginGroup = true;
            this.btnDater.ImagePaddingHorizontal = 8;
            this.btnDater.Name = "btnDater";
            this.btnDater.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTodayr,
            this.btnYesterdayr,
            this.btnWeekr,
            this.btnAllDater});
            this.btnDater.Text = "时间";
            // 
            // btnTodayr
            // 
            this.btnTodayr.ImagePaddingHorizontal = 8;
            this.btnTodayr.Name = "btnTodayr";
            this.btnTodayr.Text = "今天";
            this.btnTodayr.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnYesterdayr
            // 
            this.btnYesterdayr.ImagePaddingHorizontal = 8;
            this.btnYesterdayr.Name = "btnYesterdayr";
            this.btnYesterdayr.Text = "昨天";
            this.btnYesterdayr.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnWeekr
            // 
            this.btnWeekr.ImagePaddingHorizontal = 8;
            this.btnWeekr.Name = "btnWeekr";
            this.btnWeekr.Text = "一周内";
            this.btnWeekr.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnAllDater
            // 
            this.btnAllDater.Checked = true;
            this.btnAllDater.ImagePaddingHorizontal = 8;
            this.btnAllDater.Name = "btnAllDater";
            this.btnAllDater.Text = "全部";
            this.btnAllDater.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnStatusr
            // 
            this.btnStatusr.ImagePaddingHorizontal = 8;
            this.btnStatusr.Name = "btnStatusr";
            this.btnStatusr.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStatus5r,
            this.btnStatus2r,
            this.btnStatus3r,
            this.btnStatus4r});
            this.btnStatusr.Text = "状态";
            // 
            // btnStatus5r
            // 
            this.btnStatus5r.ImagePaddingHorizontal = 8;
            this.btnStatus5r.Name = "btnStatus5r";
            this.btnStatus5r.Text = "已通过筛选";
            this.btnStatus5r.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus2r
            // 
            this.btnStatus2r.ImagePaddingHorizontal = 8;
            this.btnStatus2r.Name = "btnStatus2r";
            this.btnStatus2r.Text = "已安排面试";
            this.btnStatus2r.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus3r
            // 
            this.btnStatus3r.ImagePaddingHorizontal = 8;
            this.btnStatus3r.Name = "btnStatus3r";
            this.btnStatus3r.Text = "面试完成";
            this.btnStatus3r.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus4r
            // 
            this.btnStatus4r.Checked = true;
            this.btnStatus4r.ImagePaddingHorizontal = 8;
            this.btnStatus4r.Name = "btnStatus4r";
            this.btnStatus4r.Text = "全部";
            this.btnStatus4r.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnTagr
            // 
            this.btnTagr.ImagePaddingHorizontal = 8;
            this.btnTagr.Name = "btnTagr";
            this.btnTagr.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTag1r,
            this.btnTag2r,
            this.btnTag3r,
            this.btnTag4r,
            this.btnTag5r});
            this.btnTagr.Text = "标签";
            // 
            // btnTag1r
            // 
            this.btnTag1r.ImagePaddingHorizontal = 8;
            this.btnTag1r.Name = "btnTag1r";
            this.btnTag1r.Text = "A";
            this.btnTag1r.Click += new System.EventHandler(this.FilteByTag);
            // 
            // btnTag2r
            // 
            this.btnTag2r.ImagePaddingHorizontal = 8;
            this.btnTag2r.Name = "btnTag2r";
            this.btnTag2r.Text = "B";
            this.btnTag2r.Click += new System.EventHandler(this.FilteByTag);
            // 
            // btnTag3r
            // 
            this.btnTag3r.ImagePaddingHorizontal = 8;
            this.btnTag3r.Name = "btnTag3r";
            this.btnTag3r.Text = "C";
            this.btnTag3r.Click += new System.EventHandler(this.FilteByTag);
            // 
            // btnTag4r
            // 
            this.btnTag4r.ImagePaddingHorizontal = 8;
            this.btnTag4r.Name = "btnTag4r";
            this.btnTag4r.Text = "D";
            this.btnTag4r.Click += new System.EventHandler(this.FilteByTag);
            // 
            // btnTag5r
            // 
            this.btnTag5r.Checked = true;
            this.btnTag5r.ImagePaddingHorizontal = 8;
            this.btnTag5r.Name = "btnTag5r";
            this.btnTag5r.Text = "全部";
            this.btnTag5r.Click += new System.EventHandler(this.FilteByTag);
            // 
            // btnedu
            // 
            this.btnedu.ImagePaddingHorizontal = 8;
            this.btnedu.Name = "btnedu";
            this.btnedu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnedu1,
            this.btnedu2,
            this.btnedu3,
            this.btnedu4,
            this.btnedu5,
            this.btnedu6,
            this.btnedu7,
            this.btnedu8,
            this.btneduall});
            this.btnedu.Text = "学历";
            // 
            // btnedu1
            // 
            this.btnedu1.ImagePaddingHorizontal = 8;
            this.btnedu1.Name = "btnedu1";
            this.btnedu1.Text = "博士";
            this.btnedu1.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu2
            // 
            this.btnedu2.ImagePaddingHorizontal = 8;
            this.btnedu2.Name = "btnedu2";
            this.btnedu2.Text = "硕士";
            this.btnedu2.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu3
            // 
            this.btnedu3.ImagePaddingHorizontal = 8;
            this.btnedu3.Name = "btnedu3";
            this.btnedu3.Text = "本科";
            this.btnedu3.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu4
            // 
            this.btnedu4.ImagePaddingHorizontal = 8;
            this.btnedu4.Name = "btnedu4";
            this.btnedu4.Text = "大专";
            this.btnedu4.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu5
            // 
            this.btnedu5.ImagePaddingHorizontal = 8;
            this.btnedu5.Name = "btnedu5";
            this.btnedu5.Text = "技校";
            this.btnedu5.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu6
            // 
            this.btnedu6.ImagePaddingHorizontal = 8;
            this.btnedu6.Name = "btnedu6";
            this.btnedu6.Text = "高中";
            this.btnedu6.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu7
            // 
            this.btnedu7.ImagePaddingHorizontal = 8;
            this.btnedu7.Name = "btnedu7";
            this.btnedu7.Text = "初中";
            this.btnedu7.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnedu8
            // 
            this.btnedu8.ImagePaddingHorizontal = 8;
            this.btnedu8.Name = "btnedu8";
            this.btnedu8.Text = "小学";
            this.btnedu8.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btneduall
            // 
            this.btneduall.Checked = true;
            this.btneduall.ImagePaddingHorizontal = 8;
            this.btneduall.Name = "btneduall";
            this.btneduall.Text = "全部";
            this.btneduall.Click += new System.EventHandler(this.FilteByEdulevel);
            // 
            // btnexp
            // 
            this.btnexp.ImagePaddingHorizontal = 8;
            this.btnexp.Name = "btnexp";
            this.btnexp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnexp1,
            this.btnexp2,
            this.btnexp3,
            this.btnexp4,
            this.btnexp5,
            this.btnexp6,
            this.btnexpall});
            this.btnexp.Text = "工作经验";
            // 
            // btnexp1
            // 
            this.btnexp1.ImagePaddingHorizontal = 8;
            this.btnexp1.Name = "btnexp1";
            this.btnexp1.Text = "应届毕业生";
            this.btnexp1.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnexp2
            // 
            this.btnexp2.ImagePaddingHorizontal = 8;
            this.btnexp2.Name = "btnexp2";
            this.btnexp2.Text = "一年以上";
            this.btnexp2.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnexp3
            // 
            this.btnexp3.ImagePaddingHorizontal = 8;
            this.btnexp3.Name = "btnexp3";
            this.btnexp3.Text = "两年以上";
            this.btnexp3.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnexp4
            // 
            this.btnexp4.ImagePaddingHorizontal = 8;
            this.btnexp4.Name = "btnexp4";
            this.btnexp4.Text = "三年以上";
            this.btnexp4.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnexp5
            // 
            this.btnexp5.ImagePaddingHorizontal = 8;
            this.btnexp5.Name = "btnexp5";
            this.btnexp5.Text = "五年以上";
            this.btnexp5.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnexp6
            // 
            this.btnexp6.ImagePaddingHorizontal = 8;
            this.btnexp6.Name = "btnexp6";
            this.btnexp6.Text = "十年以上";
            this.btnexp6.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnexpall
            // 
            this.btnexpall.Checked = true;
            this.btnexpall.ImagePaddingHorizontal = 8;
            this.btnexpall.Name = "btnexpall";
            this.btnexpall.Text = "全部";
            this.btnexpall.Click += new System.EventHandler(this.FilteByExperience);
            // 
            // btnage
            // 
            this.btnage.ImagePaddingHorizontal = 8;
            this.btnage.Name = "btnage";
            this.btnage.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnage1,
            this.btnage2,
            this.btnage3,
            this.btnage4,
            this.btnage5,
            this.btnage6,
            this.btnage7,
            this.btnage8,
            this.btnage9,
            this.btnage10,
            this.btnageall});
            this.btnage.Text = "年龄";
            // 
            // btnage1
            // 
            this.btnage1.ImagePaddingHorizontal = 8;
            this.btnage1.Name = "btnage1";
            this.btnage1.Text = "18+";
            this.btnage1.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage2
            // 
            this.btnage2.ImagePaddingHorizontal = 8;
            this.btnage2.Name = "btnage2";
            this.btnage2.Text = "20+";
            this.btnage2.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage3
            // 
            this.btnage3.ImagePaddingHorizontal = 8;
            this.btnage3.Name = "btnage3";
            this.btnage3.Text = "22+";
            this.btnage3.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage4
            // 
            this.btnage4.ImagePaddingHorizontal = 8;
            this.btnage4.Name = "btnage4";
            this.btnage4.Text = "24+";
            this.btnage4.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage5
            // 
            this.btnage5.ImagePaddingHorizontal = 8;
            this.btnage5.Name = "btnage5";
            this.btnage5.Text = "26+";
            this.btnage5.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage6
            // 
            this.btnage6.ImagePaddingHorizontal = 8;
            this.btnage6.Name = "btnage6";
            this.btnage6.Text = "28+";
            this.btnage6.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage7
            // 
            this.btnage7.ImagePaddingHorizontal = 8;
            this.btnage7.Name = "btnage7";
            this.btnage7.Text = "30+";
            this.btnage7.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage8
            // 
            this.btnage8.ImagePaddingHorizontal = 8;
            this.btnage8.Name = "btnage8";
            this.btnage8.Text = "35+";
            this.btnage8.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage9
            // 
            this.btnage9.ImagePaddingHorizontal = 8;
            this.btnage9.Name = "btnage9";
            this.btnage9.Text = "40+";
            this.btnage9.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnage10
            // 
            this.btnage10.ImagePaddingHorizontal = 8;
            this.btnage10.Name = "btnage10";
            this.btnage10.Text = "50+";
            this.btnage10.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnageall
            // 
            this.btnageall.Checked = true;
            this.btnageall.ImagePaddingHorizontal = 8;
            this.btnageall.Name = "btnageall";
            this.btnageall.Text = "全部";
            this.btnageall.Click += new System.EventHandler(this.FilteByAge);
            // 
            // btnVisibler
            // 
            this.btnVisibler.ImagePaddingHorizontal = 8;
            this.btnVisibler.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnVisibler.Name = "btnVisibler";
            this.btnVisibler.Text = "隐藏工具栏";
            this.btnVisibler.Click += new System.EventHandler(this.btnVisible_Click);
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.contextGrid,
            this.contextTree,
            this.contextTree1});
            this.contextMenuBar1.Location = new System.Drawing.Point(255, 247);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(169, 75);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.TabIndex = 23;
            this.contextMenuBar1.TabStop = false;
            // 
            // contextGrid
            // 
            this.contextGrid.AutoExpandOnClick = true;
            this.contextGrid.ImagePaddingHorizontal = 8;
            this.contextGrid.Name = "contextGrid";
            this.contextGrid.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gridTranr,
            this.gridStatusr,
            this.gridTagr,
            this.gridInterviewr,
            this.gridValue,
            this.gridNoticer,
            this.gridDelr,
            this.gridRestorer});
            this.contextGrid.Text = "ContextMenuGrid";
            this.contextGrid.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.contextGrid_PopupOpen);
            // 
            // gridTranr
            // 
            this.gridTranr.ImagePaddingHorizontal = 8;
            this.gridTranr.Name = "gridTranr";
            this.gridTranr.Text = "移动至职位目录";
            this.gridTranr.Click += new System.EventHandler(this.gridTranr_Click);
            // 
            // gridStatusr
            // 
            this.gridStatusr.BeginGroup = true;
            this.gridStatusr.ImagePaddingHorizontal = 8;
            this.gridStatusr.Name = "gridStatusr";
            this.gridStatusr.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.statusAr,
            this.statusFr,
            this.statusBr,
            this.statusCr,
            this.statusDr,
            this.statusEr});
            this.gridStatusr.Text = "简历状态";
            // 
            // statusAr
            // 
            this.statusAr.ImagePaddingHorizontal = 8;
            this.statusAr.Name = "statusAr";
            this.statusAr.Tag = "status";
            this.statusAr.Text = "新简历";
            this.statusAr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // statusFr
            // 
            this.statusFr.ImagePaddingHorizontal = 8;
            this.statusFr.Name = "statusFr";
            this.statusFr.Tag = "status";
            this.statusFr.Text = "已通过筛选";
            this.statusFr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // statusBr
            // 
            this.statusBr.ImagePaddingHorizontal = 8;
            this.statusBr.Name = "statusBr";
            this.statusBr.Tag = "status";
            this.statusBr.Text = "已安排面试";
            this.statusBr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // statusCr
            // 
            this.statusCr.ImagePaddingHorizontal = 8;
            this.statusCr.Name = "statusCr";
            this.statusCr.Tag = "status";
            this.statusCr.Text = "面试完成";
            this.statusCr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // statusDr
            // 
            this.statusDr.ImagePaddingHorizontal = 8;
            this.statusDr.Name = "statusDr";
            this.statusDr.Tag = "status";
            this.statusDr.Text = "录用";
            this.statusDr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // statusEr
            // 
            this.statusEr.ImagePaddingHorizontal = 8;
            this.statusEr.Name = "statusEr";
            this.statusEr.Tag = "status";
            this.statusEr.Text = "淘汰";
            this.statusEr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // gridTagr
            // 
            this.gridTagr.ImagePaddingHorizontal = 8;
            this.gridTagr.Name = "gridTagr";
            this.gridTagr.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tagAr,
            this.tagBr,
            this.tagCr,
            this.tagDr});
            this.gridTagr.Text = "标签";
            // 
            // tagAr
            // 
            this.tagAr.ImagePaddingHorizontal = 8;
            this.tagAr.Name = "tagAr";
            this.tagAr.Tag = "tag";
            this.tagAr.Text = "A";
            this.tagAr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // tagBr
            // 
            this.tagBr.ImagePaddingHorizontal = 8;
            this.tagBr.Name = "tagBr";
            this.tagBr.Tag = "tag";
            this.tagBr.Text = "B";
            this.tagBr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // tagCr
            // 
            this.tagCr.ImagePaddingHorizontal = 8;
            this.tagCr.Name = "tagCr";
            this.tagCr.Tag = "tag";
            this.tagCr.Text = "C";
            this.tagCr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // tagDr
            // 
            this.tagDr.ImagePaddingHorizontal = 8;
            this.tagDr.Name = "tagDr";
            this.tagDr.Tag = "tag";
            this.tagDr.Text = "D";
            this.tagDr.Click += new System.EventHandler(this.ChangeResumeStatusAndTag);
            // 
            // gridInterviewr
            // 
            this.gridInterviewr.BeginGroup = true;
            this.gridInterviewr.ImagePaddingHorizontal = 8;
            this.gridInterviewr.Name = "gridInterviewr";
            this.gridInterviewr.Text = "添加面试";
            this.gridInterviewr.Click += new System.EventHandler(this.gridInterview_Click);
            // 
            // gridValue
            // 
            this.gridValue.ImagePaddingHorizontal = 8;
            this.gridValue.Name = "gridValue";
            this.gridValue.Text = "添加评价";
            this.gridValue.Click += new System.EventHandler(this.gridValue_Click);
            // 
            // gridNoticer
            // 
            this.gridNoticer.ImagePaddingHorizontal = 8;
            this.gridNoticer.Name = "gridNoticer";
            this.gridNoticer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gridMail,
            this.gridMsg});
            this.gridNoticer.Text = "通知该求职者";
            // 
            // gridMail
            // 
            this.gridMail.ImagePaddingHorizontal = 8;
            this.gridMail.Name = "gridMail";
            this.gridMail.Text = "邮件通知";
            this.gridMail.Click += new System.EventHandler(this.gridMail_Click);
            // 
            // gridMsg
            // 
            this.gridMsg.ImagePaddingHorizontal = 8;
            this.gridMsg.Name = "gridMsg";
            this.gridMsg.Text = "短信通知";
            this.gridMsg.Click += new System.EventHandler(this.gridMsg_Click);
            // 
            // gridDelr
            // 
            this.gridDelr.BeginGroup = true;
            this.gridDelr.ImagePaddingHorizontal = 8;
            this.gridDelr.Name = "gridDelr";
            this.gridDelr.Text = "删除";
            this.gridDelr.Click += new System.EventHandler(this.gridDel_Click);
            // 
            // gridRestorer
            // 
            this.gridRestorer.ImagePaddingHorizontal = 8;
            this.gridRestorer.Name = "gridRestorer";
            this.gridRestorer.Text = "还原";
            this.gridRestorer.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // contextTree
            // 
            this.contextTree.AutoExpandOnClick = true;
            this.contextTree.ImagePaddingHorizontal = 8;
            this.contextTree.Name = "contextTree";
            this.contextTree.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.treeEdit,
            this.btnDelPosition,
            this.btnFilter,
            this.btnFilter1});
            this.contextTree.Text = "ContextMenuTree";
            // 
            // treeEdit
            // 
            this.treeEdit.ImagePaddingHorizontal = 8;
            this.treeEdit.Name = "treeEdit";
            this.treeEdit.Text = "编辑职位";
            this.treeEdit.Click += new System.EventHandler(this.treeEdit_Click);
            // 
            // btnDelPosition
            // 
            this.btnDelPosition.ImagePaddingHorizontal = 8;
            this.btnDelPosition.Name = "btnDelPosition";
            this.btnDelPosition.Text = "删除职位";
            this.btnDelPosition.Click += new System.EventHandler(this.btnDelPosition_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.BeginGroup = true;
            this.btnFilter.ImagePaddingHorizontal = 8;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "不符合简历过滤";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ImagePaddingHorizontal = 8;
            this.btnFilter1.Name = "btnFilter1";
            this.btnFilter1.Text = "重复简历过滤";
            this.btnFilter1.Click += new System.EventHandler(this.btnFilter1_Click);
            // 
            // contextTree1
            // 
            this.contextTree1.AutoExpandOnClick = true;
            this.contextTree1.ImagePaddingHorizontal = 8;
            this.contextTree1.Name = "contextTree1";
            this.contextTree1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewPosition,
            this.btnPositionHBr,
            this.btnExportPosition});
            this.contextTree1.Text = "ContextMenuTree1";
            // 
            // btnNewPosition
            // 
            this.btnNewPosition.ImagePaddingHorizontal = 8;
            this.btnNewPosition.Name = "btnNewPosition";
            this.btnNewPosition.Text = "新建职位";
            this.btnNewPosition.Click += new System.EventHandler(this.btnNewPosition_Click);
            // 
            // btnPositionHBr
            // 
            this.btnPositionHBr.ImagePaddingHorizontal = 8;
            this.btnPositionHBr.Name = "btnPositionHBr";
            this.btnPositionHBr.Text = "职位合并";
            this.btnPositionHBr.Click += new System.EventHandler(this.btnPositionHBr_Click);
            // 
            // btnExportPosition
            // 
            this.btnExportPosition.ImagePaddingHorizontal = 8;
            this.btnExportPosition.Name = "btnExportPosition";
            this.btnExportPosition.Text = "导出职位信息";
            this.btnExportPosition.Click += new System.EventHandler(this.btnExportPosition_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.remark,
            this.Id,
            this.positionId,
            this.no,
            this.name,
            this.positionname,
            this.status,
            this.tag,
            this.sex,
            this.birthday,
            this.eduleveltext,
            this.experienceText,
            this.mobilephone,
            this.email,
            this.addtime});
            this.contextMenuBar1.SetContextMenuEx(this.dataGridViewX1, this.contextGrid);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(188, 127);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(836, 387);
            this.dataGridViewX1.TabIndex = 22;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_ColumnHeaderMouseClick);
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "System.Drawing.Bitmap";
            this.remark.DefaultCellStyle = dataGridViewCellStyle2;
            this.remark.HeaderText = "";
            this.remark.Image = global::Quavorio.Resume.Properties.Resources.nofile;
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.remark.Width = 20;
            // 
            // Id
            // 
            this.Id.HeaderText = "ID";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Width = 42;
            // 
            // positionId
            // 
            this.positionId.HeaderText = "positionId";
            this.positionId.Name = "positionId";
            this.positionId.ReadOnly = true;
            this.positionId.Visible = false;
            this.positionId.Width = 90;
            // 
            // no
            // 
            this.no.HeaderText = "编号";
            this.no.MinimumWidth = 45;
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.no.Width = 45;
            // 
            // name
            // 
            this.name.HeaderText = "姓名";
            this.name.MinimumWidth = 70;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.name.Width = 70;
            // 
            // positionname
            // 
            this.positionname.HeaderText = "申请职位";
            this.positionname.MinimumWidth = 80;
            this.positionname.Name = "positionname";
            this.positionname.ReadOnly = true;
            this.positionname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.positionname.Width = 80;
            // 
            // status
            // 
            this.status.HeaderText = "简历状态";
            this.status.MinimumWidth = 70;
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.status.Width = 70;
            // 
            // tag
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.tag.DefaultCellStyle = dataGridViewCellStyle3;
            this.tag.HeaderText = "标签";
            this.tag.MinimumWidth = 40;
            this.tag.Name = "tag";
            this.tag.ReadOnly = true;
            this.tag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tag.Width = 40;
            // 
            // sex
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sex.DefaultCellStyle = dataGridViewCellStyle4;
            this.sex.HeaderText = "性别";
            this.sex.MinimumWidth = 40;
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.sex.Width = 40;
            // 
            // birthday
            // 
            this.birthday.HeaderText = "出生日期";
            this.birthday.MinimumWidth = 70;
            this.birthday.Name = "birthday";
            this.birthday.ReadOnly = true;
            this.birthday.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.birthday.Width = 70;
            // 
            // eduleveltext
            // 
            this.eduleveltext.HeaderText = "学历";
            this.eduleveltext.MinimumWidth = 40;
            this.eduleveltext.Name = "eduleveltext";
            this.eduleveltext.ReadOnly = true;
            this.eduleveltext.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.eduleveltext.Width = 40;
            // 
            // experienceText
            // 
            this.experienceText.HeaderText = "工作经验";
            this.experienceText.MinimumWidth = 65;
            this.experienceText.Name = "experienceText";
            this.experienceText.ReadOnly = true;
            this.experienceText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.experienceText.Width = 65;
            // 
            // mobilephone
            // 
            this.mobilephone.HeaderText = "手机";
            this.mobilephone.MinimumWidth = 80;
            this.mobilephone.Name = "mobilephone";
            this.mobilephone.ReadOnly = true;
            this.mobilephone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mobilephone.Width = 80;
            // 
            // email
            // 
            this.email.HeaderText = "电子邮件";
            this.email.MinimumWidth = 110;
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.email.Width = 110;
            // 
            // addtime
            // 
            this.addtime.HeaderText = "添加时间";
            this.addtime.MinimumWidth = 70;
            this.addtime.Name = "addtime";
            this.addtime.ReadOnly = true;
            this.addtime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.addtime.Width = 70;
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter2.ExpandableControl = this.ucResumeInfo1;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(173)))), ((int)(((byte)(182)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(208)))), ((int)(((byte)(213)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(188, 514);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(836, 4);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 21;
            this.expandableSplitter2.TabStop = false;
            // 
            // ucResumeInfo1
            // 
            this.ucResumeInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucResumeInfo1.Location = new System.Drawing.Point(188, 518);
            this.ucResumeInfo1.Name = "ucResumeInfo1";
            this.ucResumeInfo1.ResumeId = 0;
            this.ucResumeInfo1.Size = new System.Drawing.Size(836, 250);
            this.ucResumeInfo1.TabIndex = 20;
            // 
            // frmResume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.expandableSplitter2);
            this.Controls.Add(this.ucResumeInfo1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.pOperates);
            this.Name = "frmResume";
            this.Size = new System.Drawing.Size(1024, 768);
            this.pOperates.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 控件


        #endregion

    }
}
