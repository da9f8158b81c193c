namespace Quavorio.Resume.Controls
{
    partial class UCTamplateMail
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCTamplateMail));
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mailTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.listViewEx1 = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.mailHtml = new Quavorio.Mail.Controls.EditorEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX3
            // 
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.PaddingBottom = 1;
            this.labelX3.PaddingTop = 1;
            this.labelX3.Size = new System.Drawing.Size(53, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "主题：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mailTitle);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 23);
            this.panel1.TabIndex = 14;
            // 
            // mailTitle
            // 
            this.mailTitle.Border.Class = "TextBoxBorder";
            this.mailTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailTitle.Location = new System.Drawing.Point(53, 0);
            this.mailTitle.Name = "mailTitle";
            this.mailTitle.Size = new System.Drawing.Size(561, 21);
            this.mailTitle.TabIndex = 4;
            // 
            // listViewEx1
            // 
            this.listViewEx1.AutoArrange = false;
            this.listViewEx1.Border.Class = "ListViewBorder";
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.listViewEx1.LargeImageList = this.imageList1;
            this.listViewEx1.Location = new System.Drawing.Point(529, 23);
            this.listViewEx1.MultiSelect = false;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.Size = new System.Drawing.Size(85, 396);
            this.listViewEx1.TabIndex = 17;
            this.listViewEx1.UseCompatibleStateImageBehavior = false;
            this.listViewEx1.Visible = false;
            // 
            // mailHtml
            // 
            this.mailHtml.BodyHtml = null;
            this.mailHtml.BodyText = null;
            this.mailHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailHtml.DocumentText = resources.GetString("mailHtml.DocumentText");
            this.mailHtml.EditorBackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.mailHtml.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.mailHtml.FontName = null;
            this.mailHtml.FontSize = Quavorio.Mail.Controls.FontSize.NA;
            this.mailHtml.Location = new System.Drawing.Point(0, 23);
            this.mailHtml.Name = "mailHtml";
            this.mailHtml.Size = new System.Drawing.Size(529, 396);
            this.mailHtml.TabIndex = 18;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "attachment.png");
            // 
            // UCTamplateMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mailHtml);
            this.Controls.Add(this.listViewEx1);
            this.Controls.Add(this.panel1);
            this.Name = "UCTamplateMail";
            this.Size = new System.Drawing.Size(614, 419);
            this.Load += new System.EventHandler(this.UCTamplateMail_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX mailTitle;
        private Quavorio.Mail.Controls.EditorEx mailHtml;
        private DevComponents.DotNetBar.Controls.ListViewEx listViewEx1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
