namespace Quavorio.Resume
{
    partial class frmExport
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnSaveCvs = new DevComponents.DotNetBar.ButtonX();
            this.btnExportCvs = new DevComponents.DotNetBar.ButtonX();
            this.tbCvs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnDownCvs = new DevComponents.DotNetBar.ButtonX();
            this.btnUpCvs = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnDelCvs = new DevComponents.DotNetBar.ButtonX();
            this.btnAddCvs = new DevComponents.DotNetBar.ButtonX();
            this.treeChooseCvs = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.treeFieldsCvs = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.tabCvs = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeChooseCvs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFieldsCvs)).BeginInit();
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(594, 451);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Windows7Taskbar;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabCvs);
            this.tabControl1.Text = "tabControl1";
            // tabControlPanel2
            this.tabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel2.Controls.Add(this.btnSaveCvs);
            this.tabControlPanel2.Controls.Add(this.btnExportCvs);
            this.tabControlPanel2.Controls.Add(this.tbCvs);
            this.tabControlPanel2.Controls.Add(this.labelX3);
            this.tabControlPanel2.Controls.Add(this.btnDownCvs);
            this.tabControlPanel2.Controls.Add(this.btnUpCvs);
            this.tabControlPanel2.Controls.Add(this.labelX2);
            this.tabControlPanel2.Controls.Add(this.labelX1);
            this.tabControlPanel2.Controls.Add(this.btnDelCvs);
            this.tabControlPanel2.Controls.Add(this.btnAddCvs);
            this.tabControlPanel2.Controls.Add(this.treeChooseCvs);
            this.tabControlPanel2.Controls.Add(this.treeFieldsCvs);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(594, 426);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabCvs;
            // btnSaveCvs
            this.btnSaveCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCvs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveCvs.Location = new System.Drawing.Point(417, 254);
            this.btnSaveCvs.Name = "btnSaveCvs";
            this.btnSaveCvs.Size = new System.Drawing.Size(100, 26);
            this.btnSaveCvs.TabIndex = 15;
            this.btnSaveCvs.Text = "保存配置";
            this.btnSaveCvs.Click += new System.EventHandler(this.btnSaveCvs_Click);
            // btnExportCvs
            this.btnExportCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportCvs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExportCvs.Location = new System.Drawing.Point(417, 299);
            this.btnExportCvs.Name = "btnExportCvs";
            this.btnExportCvs.Size = new System.Drawing.Size(100, 26);
            this.btnExportCvs.TabIndex = 14;
            this.btnExportCvs.Text = "导出";
            this.btnExportCvs.Click += new System.EventHandler(this.btnExportCvs_Click);
            // tbCvs
            this.tbCvs.Border.Class = "TextBoxBorder";
            this.tbCvs.Location = new System.Drawing.Point(417, 51);
            this.tbCvs.Name = "tbCvs";
            this.tbCvs.Size = new System.Drawing.Size(100, 21);
            this.tbCvs.TabIndex = 13;
            // labelX3
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(355, 56);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 23);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "分隔符：";
            // btnDownCvs
            this.btnDownCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownCvs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDownCvs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownCvs.FocusCuesEnabled = false;
            this.btnDownCvs.Image = global::Quavorio.Resume.Properties.Resources.xia;
            this.btnDownCvs.Location = new System.Drawing.Point(160, 239);
            this.btnDownCvs.Name = "btnDownCvs";
            this.btnDownCvs.ShowSubItems = false;
            this.btnDownCvs.Size = new System.Drawing.Size(26, 21);
            this.btnDownCvs.SplitButton = true;
            this.btnDownCvs.TabIndex = 11;
            this.btnDownCvs.Click += new System.EventHandler(this.btnDownCvs_Click);
            // btnUpCvs
            this.btnUpCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpCvs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpCvs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpCvs.FocusCuesEnabled = false;
            this.btnUpCvs.Image = global::Quavorio.Resume.Properties.Resources.shang;
            this.btnUpCvs.Location = new System.Drawing.Point(160, 190);
            this.btnUpCvs.Name = "btnUpCvs";
            this.btnUpCvs.ShowSubItems = false;
            this.btnUpCvs.Size = new System.Drawing.Size(26, 21);
            this.btnUpCvs.TabIndex = 10;
            this.btnUpCvs.Click += new System.EventHandler(this.btnUpCvs_Click);
            // labelX2
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(192, 22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(130, 23);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "已选择字段";
            // labelX1
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(24, 22);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(130, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "可以导出的字段";
            // btnDelCvs
            this.btnDelCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelCvs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelCvs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelCvs.FocusCuesEnabled = false;
            this.btnDelCvs.Image = global::Quavorio.Resume.Properties.Resources.del;
            this.btnDelCvs.Location = new System.Drawing.Point(160, 131);
            this.btnDelCvs.Name = "btnDelCvs";
            this.btnDelCvs.ShowSubItems = false;
            this.btnDelCvs.Size = new System.Drawing.Size(26, 21);
            this.btnDelCvs.SplitButton = true;
            this.btnDelCvs.TabIndex = 7;
            this.btnDelCvs.Click += new System.EventHandler(this.btnDelCvs_Click);
            // btnAddCvs
            this.btnAddCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddCvs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddCvs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddCvs.FocusCuesEnabled = false;
            this.btnAddCvs.Image = global::Quavorio.Resume.Properties.Resources.add_obj;
            this.btnAddCvs.Location = new System.Drawing.Point(160, 82);
            this.btnAddCvs.Name = "btnAddCvs";
            this.btnAddCvs.ShowSubItems = false;
            this.btnAddCvs.Size = new System.Drawing.Size(26, 21);
            this.btnAddCvs.TabIndex = 6;
            this.btnAddCvs.Click += new System.EventHandler(this.btnAddCvs_Click);
            // treeChooseCvs
            this.treeChooseCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeChooseCvs.AllowDrop = true;
            this.treeChooseCvs.BackColor = System.Drawing.SystemColors.Window;
            this.treeChooseCvs.BackgroundStyle.Class = "TreeBorderKey";
            this.treeChooseCvs.LicenseKey = "YOUR-LICENSE-KEY";
            this.treeChooseCvs.Location = new System.Drawing.Point(192, 51);
            this.treeChooseCvs.Name = "treeChooseCvs";
            this.treeChooseCvs.NodesConnector = this.nodeConnector2;
            this.treeChooseCvs.NodeStyle = this.elementStyle2;
            this.treeChooseCvs.PathSeparator = ";";
            this.treeChooseCvs.Size = new System.Drawing.Size(130, 363);
            this.treeChooseCvs.Styles.Add(this.elementStyle2);
            this.treeChooseCvs.TabIndex = 5;
            this.treeChooseCvs.Text = "advTree2";
            // nodeConnector2
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // elementStyle2
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // treeFieldsCvs
            this.treeFieldsCvs.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeFieldsCvs.AllowDrop = true;
            this.treeFieldsCvs.BackColor = System.Drawing.SystemColors.Window;
            this.treeFieldsCvs.BackgroundStyle.Class = "TreeBorderKey";
            this.treeFieldsCvs.DragDropEnabled = false;
            this.treeFieldsCvs.LicenseKey = "YOUR-LICENSE-KEY";
            this.treeFieldsCvs.Location = new System.Drawing.Point(24, 51);
            this.treeFieldsCvs.Name = "treeFieldsCvs";
            this.treeFieldsCvs.NodesConnector = this.nodeConnector1;
            this.treeFieldsCvs.NodeStyle = this.elementStyle1;
            this.treeFieldsCvs.PathSeparator = ";";
            this.treeFieldsCvs.Size = new System.Drawing.Size(130, 363);
            this.treeFieldsCvs.Styles.Add(this.elementStyle1);
            this.treeFieldsCvs.TabIndex = 4;
            // nodeConnector1
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // elementStyle1
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // tabCvs
            this.tabCvs.AttachedControl = this.tabControlPanel2;
            this.tabCvs.Name = "tabCvs";
            this.tabCvs.Text = "导出.CSV文件";
            // frmExport
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 451);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义导出";
            this.Load += new System.EventHandler(this.frmExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeChooseCvs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFieldsCvs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabCvs;
        private DevComponents.DotNetBar.ButtonX btnDelCvs;
        private DevComponents.DotNetBar.ButtonX btnAddCvs;
        private DevComponents.AdvTree.AdvTree treeChooseCvs;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.AdvTree.AdvTree treeFieldsCvs;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnDownCvs;
        private DevComponents.DotNetBar.ButtonX btnUpCvs;
        private DevComponents.DotNetBar.ButtonX btnExportCvs;
        private DevComponents.DotNetBar.Controls.TextBoxX tbCvs;
        private DevComponents.DotNetBar.ButtonX btnSaveCvs;
    }
}
