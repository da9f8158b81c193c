namespace Quavorio.Mail
{
    partial class frmMailInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAnswer = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransmit = new DevComponents.DotNetBar.ButtonItem();
            this.mailBrowser1 = new Quavorio.Mail.Controls.MailBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAnswer,
            this.btnTransmit});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(792, 58);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAnswer
            // 
            this.btnAnswer.Image = global::Quavorio.Resume.Properties.Resources.mail_replay;
            this.btnAnswer.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnAnswer.ImagePaddingHorizontal = 12;
            this.btnAnswer.ImagePaddingVertical = 8;
            this.btnAnswer.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAnswer.Name = "btnAnswer";
            this.btnAnswer.Text = "回复";
            this.btnAnswer.Click += new System.EventHandler(this.btnAnswer_Click);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Image = global::Quavorio.Resume.Properties.Resources.mail_foward;
            this.btnTransmit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTransmit.ImagePaddingHorizontal = 12;
            this.btnTransmit.ImagePaddingVertical = 8;
            this.btnTransmit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Text = "转发";
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            // 
            // mailBrowser1
            // 
            this.mailBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailBrowser1.DocumentText = "<HTML></HTML>";
            this.mailBrowser1.Location = new System.Drawing.Point(0, 58);
            this.mailBrowser1.MailTxt = null;
            this.mailBrowser1.Name = "mailBrowser1";
            this.mailBrowser1.Size = new System.Drawing.Size(792, 508);
            this.mailBrowser1.TabIndex = 21;
            // 
            // frmMailInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.mailBrowser1);
            this.Controls.Add(this.bar1);
            this.Name = "frmMailInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMailInfo";
            this.Load += new System.EventHandler(this.frmMailInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAnswer;
        private DevComponents.DotNetBar.ButtonItem btnTransmit;
        private Quavorio.Mail.Controls.MailBrowser mailBrowser1;
    }
}
