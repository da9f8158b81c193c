namespace CommonLibrary.Forms
{
    partial class FileDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.btnDesktop = new DevComponents.DotNetBar.ButtonItem();
            this.btnMyDocument = new DevComponents.DotNetBar.ButtonItem();
            this.btnMyComputer = new DevComponents.DotNetBar.ButtonItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbFilename = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbpattern = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.advTree1 = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader3 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader4 = new DevComponents.AdvTree.ColumnHeader();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.cbPath = new DevComponents.DotNetBar.CrumbBar();
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(123, 333);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "文件名(N):";
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirm.FocusCuesEnabled = false;
            this.btnConfirm.Location = new System.Drawing.Point(504, 331);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "打开";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Location = new System.Drawing.Point(504, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // itemPanel1
            // 
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.itemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDesktop,
            this.btnMyDocument,
            this.btnMyComputer});
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel1.Location = new System.Drawing.Point(6, 39);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(75, 346);
            this.itemPanel1.TabIndex = 7;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // btnDesktop
            // 
            this.btnDesktop.Image = global::CommonLibrary.Properties.Resources.desktop1;
            this.btnDesktop.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDesktop.ImagePaddingHorizontal = 8;
            this.btnDesktop.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDesktop.Name = "btnDesktop";
            this.btnDesktop.Text = "桌面";
            this.btnDesktop.Click += new System.EventHandler(this.btnDesktop_Click);
            // 
            // btnMyDocument
            // 
            this.btnMyDocument.Image = global::CommonLibrary.Properties.Resources.mydocuments1;
            this.btnMyDocument.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnMyDocument.ImagePaddingHorizontal = 8;
            this.btnMyDocument.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMyDocument.Name = "btnMyDocument";
            this.btnMyDocument.Text = "我的文档";
            this.btnMyDocument.Click += new System.EventHandler(this.btnMyDocument_Click);
            // 
            // btnMyComputer
            // 
            this.btnMyComputer.Image = global::CommonLibrary.Properties.Resources.computer1;
            this.btnMyComputer.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnMyComputer.ImagePaddingHorizontal = 8;
            this.btnMyComputer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnMyComputer.Name = "btnMyComputer";
            this.btnMyComputer.Text = "我的电脑";
            this.btnMyComputer.Click += new System.EventHandler(this.btnMyComputer_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(9, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 23);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "查找范围(I):";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(123, 362);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(83, 23);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "文件类型(T):";
            // 
            // cbFilename
            // 
            this.cbFilename.DisplayMember = "Text";
            this.cbFilename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFilename.FormattingEnabled = true;
            this.cbFilename.ItemHeight = 15;
            this.cbFilename.Location = new System.Drawing.Point(204, 333);
            this.cbFilename.Name = "cbFilename";
            this.cbFilename.Size = new System.Drawing.Size(281, 21);
            this.cbFilename.TabIndex = 12;
            // 
            // cbpattern
            // 
            this.cbpattern.DisplayMember = "Text";
            this.cbpattern.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbpattern.FormattingEnabled = true;
            this.cbpattern.ItemHeight = 15;
            this.cbpattern.Location = new System.Drawing.Point(204, 364);
            this.cbpattern.Name = "cbpattern";
            this.cbpattern.Size = new System.Drawing.Size(281, 21);
            this.cbpattern.TabIndex = 13;
            this.cbpattern.Text = "所有文件";
            // 
            // advTree1
            // 
            this.advTree1.BackColor = System.Drawing.SystemColors.Window;
            this.advTree1.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree1.Columns.Add(this.columnHeader1);
            this.advTree1.Columns.Add(this.columnHeader2);
            this.advTree1.Columns.Add(this.columnHeader3);
            this.advTree1.Columns.Add(this.columnHeader4);
            this.advTree1.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.advTree1.ExpandWidth = 14;
            this.advTree1.GridColumnLines = false;
            this.advTree1.HotTracking = true;
            this.advTree1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.advTree1.Location = new System.Drawing.Point(87, 39);
            this.advTree1.Name = "advTree1";
            this.advTree1.NodeStyle = this.elementStyle1;
            this.advTree1.PathSeparator = ";";
            this.advTree1.Size = new System.Drawing.Size(492, 277);
            this.advTree1.Styles.Add(this.elementStyle1);
            this.advTree1.SuspendPaint = false;
            this.advTree1.TabIndex = 8;
            this.advTree1.Text = "advTree1";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width.Absolute = 185;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "类型";
            this.columnHeader2.Width.Absolute = 65;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Name = "columnHeader3";
            this.columnHeader3.Text = "大小";
            this.columnHeader3.Width.Absolute = 95;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Name = "columnHeader4";
            this.columnHeader4.Text = "修改日期";
            this.columnHeader4.Width.Absolute = 110;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // cbPath
            // 
            this.cbPath.AutoSize = true;
            this.cbPath.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.cbPath.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbPath.BackgroundStyle.BorderBottomWidth = 1;
            this.cbPath.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(89)))), ((int)(((byte)(94)))));
            this.cbPath.BackgroundStyle.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(180)))), ((int)(((byte)(191)))));
            this.cbPath.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbPath.BackgroundStyle.BorderLeftWidth = 1;
            this.cbPath.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbPath.BackgroundStyle.BorderRightWidth = 1;
            this.cbPath.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbPath.BackgroundStyle.BorderTopWidth = 1;
            this.cbPath.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.cbPath.Location = new System.Drawing.Point(87, 13);
            this.cbPath.Name = "cbPath";
            this.cbPath.Size = new System.Drawing.Size(398, 22);
            this.cbPath.TabIndex = 14;
            this.cbPath.SelectedItemChanging += new DevComponents.DotNetBar.CrumBarSelectionEventHandler(this.cbPath_SelectedItemChanging);
            // 
            // FileDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 402);
            this.Controls.Add(this.cbPath);
            this.Controls.Add(this.cbpattern);
            this.Controls.Add(this.cbFilename);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.advTree1);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择文件";
            this.Load += new System.EventHandler(this.FileDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnConfirm;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.ButtonItem btnDesktop;
        private DevComponents.DotNetBar.ButtonItem btnMyDocument;
        private DevComponents.DotNetBar.ButtonItem btnMyComputer;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbFilename;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbpattern;
        private DevComponents.AdvTree.AdvTree advTree1;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;
        private DevComponents.AdvTree.ColumnHeader columnHeader4;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.CrumbBar cbPath;
    }
}
