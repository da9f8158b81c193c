using System.Windows.Forms;
using Quavorio.Framework.UI;
using Quavorio.Resume;
using Quavorio.Resume.Controls;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Quavorio.Interview
{
    partial class frmInterview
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pOperate = new DevComponents.DotNetBar.RibbonBarMergeContainer();
            this.rbOther = new DevComponents.DotNetBar.RibbonBar();
            this.btnExporti = new DevComponents.DotNetBar.ButtonItem();
            this.btnExporti1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnExporti2 = new DevComponents.DotNetBar.ButtonItem();
            this.rbNotice = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnMaili = new DevComponents.DotNetBar.ButtonItem();
            this.btnMsgi = new DevComponents.DotNetBar.ButtonItem();
            this.btnTamplatei = new DevComponents.DotNetBar.ButtonItem();
            this.rbStatus = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnStatus1i = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus2i = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnStatus3i = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus4i = new DevComponents.DotNetBar.ButtonItem();
            this.rbOperate = new DevComponents.DotNetBar.RibbonBar();
            this.btnEditi = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeli = new DevComponents.DotNetBar.ButtonItem();
            this.btnSearchi = new DevComponents.DotNetBar.ButtonItem();
            this.pLeft = new DevComponents.DotNetBar.PanelEx();
            this.treePosition = new DevComponents.AdvTree.AdvTree();
            this.nodeMain = new DevComponents.AdvTree.Node();
            this.nodeComplete = new DevComponents.AdvTree.Node();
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
            this.btnCheckAlli = new DevComponents.DotNetBar.ButtonItem();
            this.btnDatei = new DevComponents.DotNetBar.ButtonItem();
            this.btnTodayi = new DevComponents.DotNetBar.ButtonItem();
            this.btnYesterdayi = new DevComponents.DotNetBar.ButtonItem();
            this.btnWeeki = new DevComponents.DotNetBar.ButtonItem();
            this.btnAlli = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatusi = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus11i = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus12i = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus13i = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus14i = new DevComponents.DotNetBar.ButtonItem();
            this.btnStatus15i = new DevComponents.DotNetBar.ButtonItem();
            this.btntest = new DevComponents.DotNetBar.ButtonItem();
            this.btntest1 = new DevComponents.DotNetBar.ButtonItem();
            this.btntest2 = new DevComponents.DotNetBar.ButtonItem();
            this.btntest3 = new DevComponents.DotNetBar.ButtonItem();
            this.btntest4 = new DevComponents.DotNetBar.ButtonItem();
            this.btntest5 = new DevComponents.DotNetBar.ButtonItem();
            this.btntestall = new DevComponents.DotNetBar.ButtonItem();
            this.btnVisiblei = new DevComponents.DotNetBar.ButtonItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.gridContext = new DevComponents.DotNetBar.ButtonItem();
            this.gridEditi = new DevComponents.DotNetBar.ButtonItem();
            this.gridStatusi = new DevComponents.DotNetBar.ButtonItem();
            this.gridStatus1i = new DevComponents.DotNetBar.ButtonItem();
            this.gridStatus2i = new DevComponents.DotNetBar.ButtonItem();
            this.gridStatus3i = new DevComponents.DotNetBar.ButtonItem();
            this.gridStatus4i = new DevComponents.DotNetBar.ButtonItem();
            this.gridInterviewi = new DevComponents.DotNetBar.ButtonItem();
            this.gridValuei = new DevComponents.DotNetBar.ButtonItem();
            this.gridDel = new DevComponents.DotNetBar.ButtonItem();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resumeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interviewtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enddt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.btnNewInterviewi = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewvaluei = new DevComponents.DotNetBar.ButtonItem();
            this.btnSchedulei = new DevComponents.DotNetBar.ButtonItem();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.ucResumeInfo1 = new Quavorio.Resume.Controls.UCResumeInfo();
            this.pOperate.SuspendLayout();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // pOperate
            // 
            this.pOperate.CanvasColor = System.Drawing.SystemColors.Control;
            this.pOperate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pOperate.Controls.Add(this.rbOther);
            this.pOperate.Controls.Add(this.rbNotice);
            this.pOperate.Controls.Add(this.rbStatus);
            this.pOperate.Controls.Add(this.rbOperate);
            this.pOperate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pOperate.Location = new System.Drawing.Point(0, 0);
            this.pOperate.Name = "pOperate";
            this.pOperate.Padding = new System.Windows.Forms.Padding(1, 0, 1, 2);
            this.pOperate.Size = new System.Drawing.Size(1024, 100);
            this.pOperate.TabIndex = 13;
            // 
            // rbOther
            // 
            this.rbOther.AutoOverflowEnabled = true;
            this.rbOther.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbOther.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExporti,
            this.itemContainer7});
            this.rbOther.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbOther.Location = new System.Drawing.Point(395, 0);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(152, 98);
            this.rbOther.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbOther.TabIndex = 9;
            this.rbOther.Text = "其他";
            this.rbOther.TitleStyle.PaddingBottom = 3;
            this.rbOther.TitleStyle.PaddingTop = 3;
            this.rbOther.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // btnExporti
            // 
            this.btnExporti.Image = global::Quavorio.Resume.Properties.Resources.excel;
            this.btnExporti.ImagePaddingHorizontal = 12;
            this.btnExporti.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExporti.Name = "btnExporti";
            this.btnExporti.SplitButton = true;
            this.btnExporti.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnExporti1,
            this.btnExporti2});
            this.btnExporti.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnExporti, new DevComponents.DotNetBar.SuperTooltipInfo("批量面试安排信息导出", "", "根据用户选择的一条或者多条面试安排记录，将选择的面试安排信息导出到一个Excel表中，适" +
                        "合于与其它面试参与者进行面试计划的沟通。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 100)));
            this.btnExporti.Text = "导出";
            // 
            // btnExporti1
            // 
            this.btnExporti1.ImagePaddingHorizontal = 8;
            this.btnExporti1.Name = "btnExporti1";
            this.btnExporti1.Text = "导出面试安排";
            this.btnExporti1.Click += new System.EventHandler(this.btnExporti1_Click);
            // 
            // btnExporti2
            // 
            this.btnExporti2.ImagePaddingHorizontal = 8;
            this.btnExporti2.Name = "btnExporti2";
            this.btnExporti2.Text = "导出面试安排及简历";
            this.btnExporti2.Click += new System.EventHandler(this.btnExporti2_Click);
            // 
            // rbNotice
            // 
            this.rbNotice.AutoOverflowEnabled = true;
            this.rbNotice.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbNotice.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.rbNotice.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbNotice.Location = new System.Drawing.Point(259, 0);
            this.rbNotice.Name = "rbNotice";
            this.rbNotice.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.rbNotice.Size = new System.Drawing.Size(136, 98);
            this.rbNotice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbNotice.TabIndex = 8;
            this.rbNotice.Text = "面试通知";
            this.rbNotice.TitleStyle.PaddingBottom = 3;
            this.rbNotice.TitleStyle.PaddingTop = 3;
            this.rbNotice.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // itemContainer1
            // 
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMaili,
            this.btnMsgi,
            this.btnTamplatei});
            // 
            // btnMaili
            // 
            this.btnMaili.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMaili.Image = global::Quavorio.Resume.Properties.Resources.hkmail;
            this.btnMaili.ImagePaddingHorizontal = 8;
            this.btnMaili.Name = "btnMaili";
            this.superTooltip1.SetSuperTooltip(this.btnMaili, new DevComponents.DotNetBar.SuperTooltipInfo("通过邮件的方式通知应聘者", "", "将面试安排以及面试的注意事项等信息通过邮件的方式发送给应聘者，可以批量处理，软件自" +
                        "动套入设置的通知模板，通知会根据面试阶段不同内容也会有差异，具体各个阶段的通知可以在\"通知模板设置\"中修改。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 120)));
            this.btnMaili.Text = "通知应聘者(邮件)";
            this.btnMaili.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnMsgi
            // 
            this.btnMsgi.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMsgi.Image = global::Quavorio.Resume.Properties.Resources.mobilephone;
            this.btnMsgi.ImagePaddingHorizontal = 8;
            this.btnMsgi.Name = "btnMsgi";
            this.superTooltip1.SetSuperTooltip(this.btnMsgi, new DevComponents.DotNetBar.SuperTooltipInfo("通过短信的方式通知应聘者", "", "将面试安排以及面试的注意事项等信息通过短信的方式发送给应聘者，可以批量处理，软件自" +
                        "动套入设置的通知模板，通知会根据面试阶段不同内容也会有差异，具体各个阶段的通知可以在\"通知模板设置\"中修改。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 120)));
            this.btnMsgi.Text = "通知应聘者(短信)";
            this.btnMsgi.Click += new System.EventHandler(this.btnMsg_Click);
            // 
            // btnTamplatei
            // 
            this.btnTamplatei.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTamplatei.Image = global::Quavorio.Resume.Properties.Resources.tamplate16;
            this.btnTamplatei.ImagePaddingHorizontal = 8;
            this.btnTamplatei.Name = "btnTamplatei";
            this.btnTamplatei.SplitButton = true;
            this.superTooltip1.SetSuperTooltip(this.btnTamplatei, new DevComponents.DotNetBar.SuperTooltipInfo("设置两类通知应聘者的通知模板", "", "根据面试阶段不同设置两类通知应聘者的通知模板，内容中会包含替代字符，修改时请确认" +
                        "已经清楚模板的修改方法。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 80)));
            this.btnTamplatei.Text = "通知模板设置";
            this.btnTamplatei.Click += new System.EventHandler(this.btnTamplate_Click);
            // 
            // rbStatus
            // 
            this.rbStatus.AutoOverflowEnabled = true;
            this.rbStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbStatus.ItemSpacing = 10;
            this.rbStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.itemContainer5});
            this.rbStatus.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rbStatus.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbStatus.Location = new System.Drawing.Point(152, 0);
            this.rbStatus.Name = "rbStatus";
            this.rbStatus.Size = new System.Drawing.Size(107, 98);
            this.rbStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbStatus.TabIndex = 10;
            this.rbStatus.Text = "面试状态";
            this.rbStatus.TitleStyle.PaddingBottom = 3;
            this.rbStatus.TitleStyle.PaddingTop = 3;
            this.rbStatus.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // itemContainer4
            // 
            this.itemContainer4.BeginGroup = true;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStatus1i,
            this.btnStatus2i});
            // 
            // btnStatus1i
            // 
            this.btnStatus1i.ImagePaddingHorizontal = 8;
            this.btnStatus1i.Name = "btnStatus1i";
            this.superTooltip1.SetSuperTooltip(this.btnStatus1i, new DevComponents.DotNetBar.SuperTooltipInfo("批量设置面试安排的状态", "", "将用户选择单条或者多条面试安排记录的面试状态改为您新选择的状态。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 70)));
            this.btnStatus1i.Text = "未通知";
            this.btnStatus1i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // btnStatus2i
            // 
            this.btnStatus2i.ImagePaddingHorizontal = 8;
            this.btnStatus2i.Name = "btnStatus2i";
            this.superTooltip1.SetSuperTooltip(this.btnStatus2i, new DevComponents.DotNetBar.SuperTooltipInfo("批量设置面试安排的状态", "", "将用户选择单条或者多条面试安排记录的面试状态改为您新选择的状态。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 70)));
            this.btnStatus2i.Text = "已通知";
            this.btnStatus2i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // itemContainer5
            // 
            this.itemContainer5.BeginGroup = true;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStatus3i,
            this.btnStatus4i});
            // 
            // btnStatus3i
            // 
            this.btnStatus3i.ImagePaddingHorizontal = 8;
            this.btnStatus3i.Name = "btnStatus3i";
            this.superTooltip1.SetSuperTooltip(this.btnStatus3i, new DevComponents.DotNetBar.SuperTooltipInfo("批量设置面试安排的状态", "", "将用户选择单条或者多条面试安排记录的面试状态改为您新选择的状态。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 70)));
            this.btnStatus3i.Text = "已完成";
            this.btnStatus3i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // btnStatus4i
            // 
            this.btnStatus4i.ImagePaddingHorizontal = 8;
            this.btnStatus4i.Name = "btnStatus4i";
            this.superTooltip1.SetSuperTooltip(this.btnStatus4i, new DevComponents.DotNetBar.SuperTooltipInfo("批量设置面试安排的状态", "", "将用户选择单条或者多条面试安排记录的面试状态改为您新选择的状态。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(250, 70)));
            this.btnStatus4i.Text = "已取消";
            this.btnStatus4i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // rbOperate
            // 
            this.rbOperate.AutoOverflowEnabled = true;
            this.rbOperate.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbOperate.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEditi,
            this.btnDeli,
            this.btnSearchi});
            this.rbOperate.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbOperate.Location = new System.Drawing.Point(1, 0);
            this.rbOperate.Name = "rbOperate";
            this.rbOperate.Size = new System.Drawing.Size(151, 98);
            this.rbOperate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbOperate.TabIndex = 1;
            this.rbOperate.Text = "基本操作";
            this.rbOperate.TitleStyle.PaddingBottom = 3;
            this.rbOperate.TitleStyle.PaddingTop = 3;
            this.rbOperate.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // btnEditi
            // 
            this.btnEditi.Image = global::Quavorio.Resume.Properties.Resources.edit1;
            this.btnEditi.ImagePaddingHorizontal = 12;
            this.btnEditi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEditi.Name = "btnEditi";
            this.btnEditi.PopupType = DevComponents.DotNetBar.ePopupType.ToolBar;
            this.btnEditi.SplitButton = true;
            this.btnEditi.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnEditi, new DevComponents.DotNetBar.SuperTooltipInfo("单条编辑面试安排", "", "编辑选择的单条面试安排，不能多选。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(200, 61)));
            this.btnEditi.Text = "编辑";
            this.btnEditi.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDeli
            // 
            this.btnDeli.Image = global::Quavorio.Resume.Properties.Resources.trashcan_empty;
            this.btnDeli.ImagePaddingHorizontal = 12;
            this.btnDeli.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDeli.Name = "btnDeli";
            this.btnDeli.PopupType = DevComponents.DotNetBar.ePopupType.ToolBar;
            this.btnDeli.SplitButton = true;
            this.btnDeli.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnDeli, new DevComponents.DotNetBar.SuperTooltipInfo("批量删除面试安排", "", "删除用户选择的一条或者多条面试安排，注意面试安排的删除没有缓冲，删除后无法恢复。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 90)));
            this.btnDeli.Text = "删除";
            this.btnDeli.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSearchi
            // 
            this.btnSearchi.Image = global::Quavorio.Resume.Properties.Resources.qs;
            this.btnSearchi.ImagePaddingHorizontal = 12;
            this.btnSearchi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSearchi.Name = "btnSearchi";
            this.btnSearchi.PopupType = DevComponents.DotNetBar.ePopupType.ToolBar;
            this.btnSearchi.SplitButton = true;
            this.btnSearchi.SubItemsExpandWidth = 14;
            this.superTooltip1.SetSuperTooltip(this.btnSearchi, new DevComponents.DotNetBar.SuperTooltipInfo("查询面试安排", "", "根据面试时间、应聘者、面试负责人等信息查询面试安排，您还可以通过数据记录上方的快速" +
                        "过滤功能来筛选面试安排。", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 100)));
            this.btnSearchi.Text = "查询";
            this.btnSearchi.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.nodeComplete});
            this.treePosition.NodesConnector = this.nodeConnector1;
            this.treePosition.NodeSpacing = 6;
            this.treePosition.NodeStyle = this.elementStyle2;
            this.treePosition.PathSeparator = ";";
            this.treePosition.Size = new System.Drawing.Size(184, 668);
            this.treePosition.Styles.Add(this.elementStyle2);
            this.treePosition.TabIndex = 3;
            // 
            // nodeMain
            // 
            this.nodeMain.DragDropEnabled = false;
            this.nodeMain.Expanded = true;
            this.nodeMain.FullRowBackground = true;
            this.nodeMain.Image = global::Quavorio.Resume.Properties.Resources.position;
            this.nodeMain.Name = "nodeMain";
            this.nodeMain.Text = "进行中面试";
            // 
            // nodeComplete
            // 
            this.nodeComplete.Image = global::Quavorio.Resume.Properties.Resources.position;
            this.nodeComplete.Name = "nodeComplete";
            this.nodeComplete.Text = "已结束面试";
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
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.pLeft;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(184, 100);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(4, 668);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFirst,
            this.btnPre,
            this.lIndex,
            this.btnNext,
            this.btnLast,
            this.lResult,
            this.btnCheckAlli,
            this.btnDatei,
            this.btnStatusi,
            this.btntest,
            this.btnVisiblei});
            this.bar1.Location = new System.Drawing.Point(188, 100);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(836, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 10;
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
            this.lResult.Text = "共10条面试记录";
            // 
            // btnCheckAlli
            // 
            this.btnCheckAlli.ImagePaddingHorizontal = 8;
            this.btnCheckAlli.Name = "btnCheckAlli";
            this.btnCheckAlli.Text = "全选";
            this.btnCheckAlli.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnDatei
            // 
            this.btnDatei.BeginGroup = true;
            this.btnDatei.ImagePaddingHorizontal = 8;
            this.btnDatei.Name = "btnDatei";
            this.btnDatei.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTodayi,
            this.btnYesterdayi,
            this.btnWeeki,
            this.btnAlli});
            this.btnDatei.Text = "时间";
            // 
            // btnTodayi
            // 
            this.btnTodayi.ImagePaddingHorizontal = 8;
            this.btnTodayi.Name = "btnTodayi";
            this.btnTodayi.Text = "今天";
            this.btnTodayi.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnYesterdayi
            // 
            this.btnYesterdayi.ImagePaddingHorizontal = 8;
            this.btnYesterdayi.Name = "btnYesterdayi";
            this.btnYesterdayi.Text = "明天";
            this.btnYesterdayi.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnWeeki
            // 
            this.btnWeeki.ImagePaddingHorizontal = 8;
            this.btnWeeki.Name = "btnWeeki";
            this.btnWeeki.Text = "一周内";
            this.btnWeeki.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnAlli
            // 
            this.btnAlli.Checked = true;
            this.btnAlli.ImagePaddingHorizontal = 8;
            this.btnAlli.Name = "btnAlli";
            this.btnAlli.Text = "全部";
            this.btnAlli.Click += new System.EventHandler(this.FilteByDate);
            // 
            // btnStatusi
            // 
            this.btnStatusi.ImagePaddingHorizontal = 8;
            this.btnStatusi.Name = "btnStatusi";
            this.btnStatusi.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStatus11i,
            this.btnStatus12i,
            this.btnStatus13i,
            this.btnStatus14i,
            this.btnStatus15i});
            this.btnStatusi.Text = "状态";
            // 
            // btnStatus11i
            // 
            this.btnStatus11i.ImagePaddingHorizontal = 8;
            this.btnStatus11i.Name = "btnStatus11i";
            this.btnStatus11i.Text = "未通知";
            this.btnStatus11i.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus12i
            // 
            this.btnStatus12i.ImagePaddingHorizontal = 8;
            this.btnStatus12i.Name = "btnStatus12i";
            this.btnStatus12i.Text = "已通知";
            this.btnStatus12i.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus13i
            // 
            this.btnStatus13i.ImagePaddingHorizontal = 8;
            this.btnStatus13i.Name = "btnStatus13i";
            this.btnStatus13i.Text = "已完成";
            this.btnStatus13i.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus14i
            // 
            this.btnStatus14i.ImagePaddingHorizontal = 8;
            this.btnStatus14i.Name = "btnStatus14i";
            this.btnStatus14i.Text = "已取消";
            this.btnStatus14i.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btnStatus15i
            // 
            this.btnStatus15i.Checked = true;
            this.btnStatus15i.ImagePaddingHorizontal = 8;
            this.btnStatus15i.Name = "btnStatus15i";
            this.btnStatus15i.Text = "全部";
            this.btnStatus15i.Click += new System.EventHandler(this.FilteByStatus);
            // 
            // btntest
            // 
            this.btntest.ImagePaddingHorizontal = 8;
            this.btntest.Name = "btntest";
            this.btntest.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btntest1,
            this.btntest2,
            this.btntest3,
            this.btntest4,
            this.btntest5,
            this.btntestall});
            this.btntest.Text = "面试阶段";
            // 
            // btntest1
            // 
            this.btntest1.ImagePaddingHorizontal = 8;
            this.btntest1.Name = "btntest1";
            this.btntest1.Text = "初试";
            this.btntest1.Click += new System.EventHandler(this.FilteByTest);
            // 
            // btntest2
            // 
            this.btntest2.ImagePaddingHorizontal = 8;
            this.btntest2.Name = "btntest2";
            this.btntest2.Text = "笔试";
            this.btntest2.Click += new System.EventHandler(this.FilteByTest);
            // 
            // btntest3
            // 
            this.btntest3.ImagePaddingHorizontal = 8;
            this.btntest3.Name = "btntest3";
            this.btntest3.Text = "2次面试";
            this.btntest3.Click += new System.EventHandler(this.FilteByTest);
            // 
            // btntest4
            // 
            this.btntest4.ImagePaddingHorizontal = 8;
            this.btntest4.Name = "btntest4";
            this.btntest4.Text = "3次面试";
            this.btntest4.Click += new System.EventHandler(this.FilteByTest);
            // 
            // btntest5
            // 
            this.btntest5.ImagePaddingHorizontal = 8;
            this.btntest5.Name = "btntest5";
            this.btntest5.Text = "终试";
            this.btntest5.Click += new System.EventHandler(this.FilteByTest);
            // 
            // btntestall
            // 
            this.btntestall.Checked = true;
            this.btntestall.ImagePaddingHorizontal = 8;
            this.btntestall.Name = "btntestall";
            this.btntestall.Text = "全部";
            this.btntestall.Click += new System.EventHandler(this.FilteByTest);
            // 
            // btnVisiblei
            // 
            this.btnVisiblei.ImagePaddingHorizontal = 8;
            this.btnVisiblei.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnVisiblei.Name = "btnVisiblei";
            this.btnVisiblei.Text = "隐藏工具栏";
            this.btnVisiblei.Click += new System.EventHandler(this.btnVisible_Click);
            // 
            // contextMenuBar1
            // 
            this.superTooltip1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gridContext});
            this.contextMenuBar1.Location = new System.Drawing.Point(335, 236);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(144, 27);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar1.TabIndex = 27;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // gridContext
            // 
            this.gridContext.AutoExpandOnClick = true;
            this.gridContext.ImagePaddingHorizontal = 8;
            this.gridContext.Name = "gridContext";
            this.gridContext.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gridEditi,
            this.gridStatusi,
            this.gridInterviewi,
            this.gridValuei,
            this.gridDel});
            this.gridContext.Text = "Grid";
            this.gridContext.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.gridContext_PopupOpen);
            // 
            // gridEditi
            // 
            this.gridEditi.ImagePaddingHorizontal = 8;
            this.gridEditi.Name = "gridEditi";
            this.gridEditi.Text = "修改";
            this.gridEditi.Click += new System.EventHandler(this.gridEdit_Click);
            // 
            // gridStatusi
            // 
            this.gridStatusi.ImagePaddingHorizontal = 8;
            this.gridStatusi.Name = "gridStatusi";
            this.gridStatusi.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.gridStatus1i,
            this.gridStatus2i,
            this.gridStatus3i,
            this.gridStatus4i});
            this.gridStatusi.Text = "状态";
            // 
            // gridStatus1i
            // 
            this.gridStatus1i.ImagePaddingHorizontal = 8;
            this.gridStatus1i.Name = "gridStatus1i";
            this.gridStatus1i.Text = "未通知";
            this.gridStatus1i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // gridStatus2i
            // 
            this.gridStatus2i.ImagePaddingHorizontal = 8;
            this.gridStatus2i.Name = "gridStatus2i";
            this.gridStatus2i.Text = "已通知";
            this.gridStatus2i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // gridStatus3i
            // 
            this.gridStatus3i.ImagePaddingHorizontal = 8;
            this.gridStatus3i.Name = "gridStatus3i";
            this.gridStatus3i.Text = "已完成";
            this.gridStatus3i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // gridStatus4i
            // 
            this.gridStatus4i.ImagePaddingHorizontal = 8;
            this.gridStatus4i.Name = "gridStatus4i";
            this.gridStatus4i.Text = "已取消";
            this.gridStatus4i.Click += new System.EventHandler(this.ChangeInterviewStatus);
            // 
            // gridInterviewi
            // 
            this.gridInterviewi.BeginGroup = true;
            this.gridInterviewi.ImagePaddingHorizontal = 8;
            this.gridInterviewi.Name = "gridInterviewi";
            this.gridInterviewi.Text = "添加新面试";
            this.gridInterviewi.Click += new System.EventHandler(this.gridInterviewi_Click);
            // 
            // gridValuei
            // 
            this.gridValuei.ImagePaddingHorizontal = 8;
            this.gridValuei.Name = "gridValuei";
            this.gridValuei.Text = "添加评价";
            this.gridValuei.Click += new System.EventHandler(this.gridValuei_Click);
            // 
            // gridDel
            // 
            this.gridDel.BeginGroup = true;
            this.gridDel.ImagePaddingHorizontal = 8;
            this.gridDel.Name = "gridDel";
            this.gridDel.Text = "删除";
            this.gridDel.Click += new System.EventHandler(this.gridDel_Click);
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
            this.chk,
            this.id,
            this.positionid,
            this.resumeid,
            this.name,
            this.status,
            this.positionname,
            this.tag,
            this.interviewtype,
            this.email,
            this.mobile,
            this.charge,
            this.startdt,
            this.enddt});
            this.contextMenuBar1.SetContextMenuEx(this.dataGridViewX1, this.gridContext);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(188, 127);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(836, 387);
            this.dataGridViewX1.TabIndex = 26;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_ColumnHeaderMouseClick);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.Frozen = true;
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chk.Width = 20;
            // 
            // id
            // 
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // positionid
            // 
            this.positionid.HeaderText = "positionid";
            this.positionid.Name = "positionid";
            this.positionid.ReadOnly = true;
            this.positionid.Visible = false;
            // 
            // resumeid
            // 
            this.resumeid.HeaderText = "resumeId";
            this.resumeid.Name = "resumeid";
            this.resumeid.ReadOnly = true;
            this.resumeid.Visible = false;
            // 
            // name
            // 
            this.name.HeaderText = "应聘者";
            this.name.MinimumWidth = 60;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.name.Width = 60;
            // 
            // status
            // 
            this.status.HeaderText = "状态";
            this.status.MinimumWidth = 60;
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.status.Width = 60;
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
            // interviewtype
            // 
            this.interviewtype.HeaderText = "面试阶段";
            this.interviewtype.MinimumWidth = 70;
            this.interviewtype.Name = "interviewtype";
            this.interviewtype.ReadOnly = true;
            this.interviewtype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.interviewtype.Width = 70;
            // 
            // email
            // 
            this.email.HeaderText = "应聘者email";
            this.email.MinimumWidth = 110;
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.email.Width = 110;
            // 
            // mobile
            // 
            this.mobile.HeaderText = "应聘者手机";
            this.mobile.MinimumWidth = 80;
            this.mobile.Name = "mobile";
            this.mobile.ReadOnly = true;
            this.mobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mobile.Width = 80;
            // 
            // charge
            // 
            this.charge.HeaderText = "面试负责人";
            this.charge.MinimumWidth = 80;
            this.charge.Name = "charge";
            this.charge.ReadOnly = true;
            this.charge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.charge.Width = 80;
            // 
            // startdt
            // 
            this.startdt.HeaderText = "面试开始时间";
            this.startdt.MinimumWidth = 100;
            this.startdt.Name = "startdt";
            this.startdt.ReadOnly = true;
            this.startdt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // enddt
            // 
            this.enddt.HeaderText = "面试结束时间";
            this.enddt.MinimumWidth = 100;
            this.enddt.Name = "enddt";
            this.enddt.ReadOnly = true;
            this.enddt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // itemContainer7
            // 
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNewInterviewi,
            this.btnSchedulei,
            this.btnNewvaluei});
            // 
            // btnNewInterviewi
            // 
            this.btnNewInterviewi.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewInterviewi.Image = global::Quavorio.Resume.Properties.Resources.interview16;
            this.btnNewInterviewi.ImagePaddingHorizontal = 8;
            this.btnNewInterviewi.Name = "btnNewInterviewi";
            this.superTooltip1.SetSuperTooltip(this.btnNewInterviewi, new DevComponents.DotNetBar.SuperTooltipInfo("添加面试", "", "单选简历，为该简历创建新的面试安排", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 65)));
            this.btnNewInterviewi.Text = "添加新面试";
            this.btnNewInterviewi.Click += new System.EventHandler(this.btnNewInterviewi_Click);
            // 
            // btnNewvaluei
            // 
            this.btnNewvaluei.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewvaluei.Image = global::Quavorio.Resume.Properties.Resources.value;
            this.btnNewvaluei.ImagePaddingHorizontal = 8;
            this.btnNewvaluei.Name = "btnNewvaluei";
            this.btnNewvaluei.Text = "添加评价";
            this.btnNewvaluei.Click += new System.EventHandler(this.btnNewvaluei_Click);
            // 
            // btnSchedulei
            // 
            this.btnSchedulei.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSchedulei.Image = global::Quavorio.Resume.Properties.Resources.richeng16;
            this.btnSchedulei.ImagePaddingHorizontal = 8;
            this.btnSchedulei.Name = "btnSchedulei";
            this.superTooltip1.SetSuperTooltip(this.btnSchedulei, new DevComponents.DotNetBar.SuperTooltipInfo("面试日程", "", "浏览全部面试安排的日程情况，按照日期浏览", null, null, DevComponents.DotNetBar.eTooltipColor.Gray, true, true, new System.Drawing.Size(220, 70)));
            this.btnSchedulei.Text = "面试日程";
            this.btnSchedulei.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter2.ExpandableControl = this.ucResumeInfo1;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(188, 514);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(836, 4);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 22;
            this.expandableSplitter2.TabStop = false;
            // 
            // ucResumeInfo1
            // 
            this.ucResumeInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucResumeInfo1.Location = new System.Drawing.Point(188, 518);
            this.ucResumeInfo1.Name = "ucResumeInfo1";
            this.ucResumeInfo1.ResumeId = 0;
            this.ucResumeInfo1.Size = new System.Drawing.Size(836, 250);
            this.ucResumeInfo1.TabIndex = 21;
            // 
            // frmInterview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.expandableSplitter2);
            this.Controls.Add(this.ucResumeInfo1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.pOperate);
            this.Name = "frmInterview";
            this.Size = new System.Drawing.Size(1024, 768);
            this.pOperate.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RibbonBarMergeContainer pOperate;
        private PanelEx pLeft;
        private ExpandableSplitter expandableSplitter1;
        private RibbonBar rbOperate;
        private AdvTree treePosition;
        private Node nodeMain;
        private NodeConnector nodeConnector1;
        private ElementStyle elementStyle2;
        private Bar bar1;
        private ButtonItem btnCheckAlli;
        private ButtonItem btnFirst;
        private ButtonItem btnPre;
        private LabelItem lIndex;
        private ButtonItem btnNext;
        private ButtonItem btnLast;
        private LabelItem lResult;
        private ButtonItem btnVisiblei;
        private ButtonItem btnSearchi;
        private ButtonItem btnDeli;
        private RibbonBar rbNotice;
        private ButtonItem btnEditi;
        private ButtonItem btnDatei;
        private ButtonItem btnTodayi;
        private ButtonItem btnYesterdayi;
        private ButtonItem btnWeeki;
        private ButtonItem btnAlli;
        private ItemContainer itemContainer1;
        private ButtonItem btnMaili;
        private ButtonItem btnMsgi;
        private ButtonItem btnTamplatei;
        private RibbonBar rbOther;
        private ButtonItem btnExporti;
        private RibbonBar rbStatus;
        private ItemContainer itemContainer4;
        private ButtonItem btnStatus1i;
        private ButtonItem btnStatus2i;
        private ItemContainer itemContainer5;
        private ButtonItem btnStatus3i;
        private ButtonItem btnStatus4i;
        private ButtonItem btnStatusi;
        private ButtonItem btnStatus11i;
        private ButtonItem btnStatus12i;
        private ButtonItem btnStatus13i;
        private ButtonItem btnStatus14i;
        private ButtonItem btnStatus15i;
        private SuperTooltip superTooltip1;
        private ButtonItem btnExporti1;
        private ButtonItem btnExporti2;
        private UCResumeInfo ucResumeInfo1;
        private ButtonItem btntest;
        private ButtonItem btntest1;
        private ButtonItem btntest2;
        private ButtonItem btntest3;
        private ButtonItem btntest4;
        private ButtonItem btntest5;
        private ButtonItem btntestall;
        private ExpandableSplitter expandableSplitter2;
        private ContextMenuBar contextMenuBar1;
        private ButtonItem gridContext;
        private ButtonItem gridEditi;
        private ButtonItem gridStatusi;
        private ButtonItem gridStatus1i;
        private ButtonItem gridStatus2i;
        private ButtonItem gridStatus3i;
        private ButtonItem gridStatus4i;
        private ButtonItem gridDel;
        private DataGridViewX dataGridViewX1;
        private Node nodeComplete;
        private DataGridViewTextBoxColumn chk;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn positionid;
        private DataGridViewTextBoxColumn resumeid;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn positionname;
        private DataGridViewTextBoxColumn tag;
        private DataGridViewTextBoxColumn interviewtype;
        private DataGridViewTextBoxColumn email;
        private DataGridViewTextBoxColumn mobile;
        private DataGridViewTextBoxColumn charge;
        private DataGridViewTextBoxColumn startdt;
        private DataGridViewTextBoxColumn enddt;
        private ButtonItem gridInterviewi;
        private ButtonItem gridValuei;
        private ItemContainer itemContainer7;
        private ButtonItem btnNewInterviewi;
        private ButtonItem btnNewvaluei;
        private ButtonItem btnSchedulei;
    }
}
