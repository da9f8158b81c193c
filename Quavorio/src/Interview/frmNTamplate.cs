using System;
using DevComponents.DotNetBar;
using Quavorio.Model;

namespace Quavorio.Interview
{
    /// <summary>
    /// 通知模板设置: edits the interview notice templates, one mail template (title, HTML body and
    /// attachments, through UCTamplateMail) and one SMS template (text) per interview stage, in the
    /// tables tamplate (type 'mail' / 'msg', interviewsection) and tamplatefile.
    /// </summary>
    public class frmNTamplate : DevComponents.DotNetBar.Office2007Form
    {
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSection;
        private Quavorio.Resume.Controls.UCTamplateMail ucTamplateMail1;
        private ButtonX btnAddFile;
        private ButtonX btnDelFile;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMsg;
        private LabelX labelX3;
        private ButtonX btnSave;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The SMS template of the chosen stage, or null when the stage has none.
        /// </summary>
        private Tamplate msgTamplate = null;

        public frmNTamplate()
        {
            InitializeComponent();
        }

        private void frmNTamplate_Load(object sender, EventArgs e)
        {
            // Shows the first stage; the handler loads its templates.
            cbSection.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载所选面试阶段的邮件模板和短信模板
        /// </summary>
        private void cbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            string section = cbSection.SelectedItem.ToString();
            Tamplate mailTamplate = null;
            msgTamplate = null;
            foreach (Tamplate t in new Tamplate().FindList())
            {
                if (t.Interviewsection == section && t.Type == "mail")
                    mailTamplate = t;
                if (t.Interviewsection == section && t.Type == "msg")
                    msgTamplate = t;
            }
            ucTamplateMail1.TamplateId = mailTamplate == null ? 0 : mailTamplate.Id;
            if (mailTamplate != null)
                ucTamplateMail1.InitControl();
            tbMsg.Text = msgTamplate == null ? "" : msgTamplate.Content;
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            ucTamplateMail1.AddAttachment();
        }

        private void btnDelFile_Click(object sender, EventArgs e)
        {
            ucTamplateMail1.DelAttachment();
        }

        /// <summary>
        /// 保存: the SMS text first, then the mail template, which reports the result.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (msgTamplate != null)
            {
                msgTamplate.Content = tbMsg.Text;
                msgTamplate.Save();
            }
            ucTamplateMail1.Save();
        }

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
            this.cbSection = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ucTamplateMail1 = new Quavorio.Resume.Controls.UCTamplateMail();
            this.btnAddFile = new DevComponents.DotNetBar.ButtonX();
            this.btnDelFile = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbMsg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "面试阶段";
            // 
            // cbSection
            // 
            this.cbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.Items.AddRange(new object[] {
            "初试",
            "笔试",
            "2次面试",
            "3次面试",
            "终试"});
            this.cbSection.Location = new System.Drawing.Point(78, 12);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(145, 21);
            this.cbSection.TabIndex = 1;
            this.cbSection.SelectedIndexChanged += new System.EventHandler(this.cbSection_SelectedIndexChanged);
            // 
            // ucTamplateMail1
            // 
            this.ucTamplateMail1.Location = new System.Drawing.Point(12, 42);
            this.ucTamplateMail1.Name = "ucTamplateMail1";
            this.ucTamplateMail1.Size = new System.Drawing.Size(614, 419);
            this.ucTamplateMail1.TabIndex = 2;
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new System.Drawing.Point(12, 467);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(75, 23);
            this.btnAddFile.TabIndex = 3;
            this.btnAddFile.Text = "添加附件";
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnDelFile
            // 
            this.btnDelFile.Location = new System.Drawing.Point(93, 467);
            this.btnDelFile.Name = "btnDelFile";
            this.btnDelFile.Size = new System.Drawing.Size(75, 23);
            this.btnDelFile.TabIndex = 4;
            this.btnDelFile.Text = "删除附件";
            this.btnDelFile.Click += new System.EventHandler(this.btnDelFile_Click);
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(12, 500);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "短信内容";
            // 
            // tbMsg
            // 
            this.tbMsg.Location = new System.Drawing.Point(78, 500);
            this.tbMsg.Multiline = true;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.Size = new System.Drawing.Size(548, 60);
            this.tbMsg.TabIndex = 6;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(12, 566);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(520, 21);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "替代字符：[姓名] [面试开始时间] [面试地点] [联系电话] [公司名称]";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(551, 566);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmNTamplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 600);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnDelFile);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.ucTamplateMail1);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNTamplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通知模板设置";
            this.Load += new System.EventHandler(this.frmNTamplate_Load);
            this.ResumeLayout(false);

        }
    }
}
