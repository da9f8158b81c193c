using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using anmar.SharpMimeTools;
using DevComponents.DotNetBar;
using Quavorio.Mail.Common;
using Quavorio.Mail.Controls;

namespace Quavorio.Mail
{
    /// <summary>
    /// 写邮件（新建、回复、转发、编辑）并发送或保存。发送的邮件存入已发件箱，保存的和发送失败的存入草稿箱
    /// </summary>
    public class frmNewMail : Form
    {
        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label lAttachments;
        private TextBox tbTo;
        private TextBox tbSubject;
        private EditorEx mailHtml;
        private Panel panel2;
        private Button btnSend;
        private Button btnSave;
        private Button btnCancel;
        /// <summary>
        /// 随邮件发送的附件（原邮件的附件）
        /// </summary>
        private List<string> attachFiles = new List<string>();

        public frmNewMail()
        {
            InitializeComponent();
        }

        MailStatus mailState = MailStatus.New;
        public MailStatus MailState
        {
            get { return mailState; }
            set { mailState = value; }
        }

        ProgressBarItem progressbar;
        /// <summary>
        /// 状态栏第1个项目
        /// </summary>
        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        string mailContent = "";
        /// <summary>
        /// 原邮件的内容（含信头）
        /// </summary>
        public string MailContent
        {
            get { return mailContent; }
            set { mailContent = value; }
        }

        int mailId = 0;
        /// <summary>
        /// 原邮件的id
        /// </summary>
        public int MailId
        {
            get { return mailId; }
            set { mailId = value; }
        }

        string mailAddress = "";
        /// <summary>
        /// 收件人
        /// </summary>
        public string MailAddress
        {
            get { return mailAddress; }
            set { mailAddress = value; }
        }

        bool isSuccess = false;
        /// <summary>
        /// 是否发送成功
        /// </summary>
        public bool IsSuccess
        {
            get { return isSuccess; }
        }

        private void frmNewMail_Load(object sender, EventArgs e)
        {
            tbTo.Text = mailAddress;
            if (mailState == MailStatus.New || String.IsNullOrEmpty(mailContent))
                return;

            SharpMessage msg = new SharpMessage(mailContent);
            string quote = "\r\n\r\n-------- 原始邮件 --------\r\n" + MailBrowser.GetHeaderText(msg) + "\r\n" + MailBrowser.GetBodyText(msg);
            switch (mailState)
            {
                case MailStatus.Answer:
                    this.Text = "回复";
                    if (String.IsNullOrEmpty(mailAddress))
                        tbTo.Text = msg.FromAddress;
                    tbSubject.Text = "回复：" + msg.Subject;
                    mailHtml.BodyText = quote;
                    break;
                case MailStatus.Transmit:
                    this.Text = "转发";
                    tbSubject.Text = "转发：" + msg.Subject;
                    mailHtml.BodyText = quote;
                    SaveAttachments(msg);
                    break;
                case MailStatus.Edit:
                    this.Text = "编辑";
                    tbSubject.Text = msg.Subject;
                    mailHtml.BodyText = MailBrowser.GetBodyText(msg);
                    SaveAttachments(msg);
                    break;
            }
        }

        /// <summary>
        /// 把原邮件的附件暂存，随邮件发送
        /// </summary>
        private void SaveAttachments(SharpMessage msg)
        {
            string tempDir = Path.GetTempPath() + "quavorio";
            foreach (SharpAttachment attach in msg.Attachments)
            {
                if (attach.Name == "" || attach.Name == ".." || attach.Name.IndexOfAny(new char[] { '\\', '/' }) >= 0)
                    continue;
                try
                {
                    attachFiles.Add(attach.Save(tempDir, true).FullName);
                    lAttachments.Text += attach.Name + "  ";
                }
                catch { }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (tbTo.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入收件人");
                return;
            }

            MailAccount account = Account.GetAccount();
            MailMessage msg = GetCheckedMail(account);
            if (msg == null)
                return;

            if (progressbar != null)
                progressbar.Text = "正在发送邮件";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                new OpenMail.Smtp.MailUtil(msg, account.Smtp, 25, false, account.IsAuth, account.Username, account.Pwd).Send();
                isSuccess = true;
            }
            catch
            {
                isSuccess = false;
            }
            //发送成功存入已发件箱，失败存入草稿箱
            SaveMail(account, msg, isSuccess ? 3 : 2);
            msg.Dispose();
            this.Cursor = Cursors.Default;
            if (progressbar != null)
                progressbar.Text = "";

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 保存：不发送，存入草稿箱
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            MailAccount account = Account.GetAccount();
            MailMessage msg = GetCheckedMail(account);
            if (msg == null)
                return;
            SaveMail(account, msg, 2);
            msg.Dispose();
            this.Close();
        }

        /// <summary>
        /// 生成邮件；地址格式不正确时提示并返回null
        /// </summary>
        private MailMessage GetCheckedMail(MailAccount account)
        {
            try
            {
                return GetMail(account);
            }
            catch (FormatException)
            {
                MessageBoxEx.Show("邮件地址格式不正确");
            }
            catch (ArgumentException)
            {
                MessageBoxEx.Show("邮件地址格式不正确");
            }
            return null;
        }

        /// <summary>
        /// 生成邮件
        /// </summary>
        private MailMessage GetMail(MailAccount account)
        {
            MailMessage msg = new MailMessage();
            msg.From = new MailAddress(account.Email, account.Name, Encoding.UTF8);
            foreach (string to in tbTo.Text.Split(new char[] { ';', ',', '；', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (to.Trim() != "")
                    msg.To.Add(new MailAddress(to.Trim()));
            }
            msg.Subject = tbSubject.Text;
            msg.SubjectEncoding = Encoding.UTF8;
            msg.Body = mailHtml.DocumentText;
            msg.BodyEncoding = Encoding.UTF8;
            msg.IsBodyHtml = true;
            foreach (string file in attachFiles)
            {
                msg.Attachments.Add(new Attachment(file));
            }
            return msg;
        }

        /// <summary>
        /// 保存邮件：记录存入mail表，原文存为mail\发件人地址\mailguid.eml。编辑草稿时更新该草稿
        /// </summary>
        private void SaveMail(MailAccount account, MailMessage msg, int location)
        {
            Quavorio.Model.Mail mail = new Quavorio.Model.Mail();
            if (mailState == MailStatus.Edit)
            {
                Quavorio.Model.Mail draft = mail.FindByID(mailId) as Quavorio.Model.Mail;
                if (draft != null && draft.Location == 2)
                    mail = draft;
            }
            if (mail.Mailguid == "")
                mail.Mailguid = Guid.NewGuid().ToString();
            mail.Status = "";
            mail.IsExport = false;
            mail.Location = location;
            mail.Exporttype = 0;
            mail.FromName = account.Name;
            mail.FromAddress = account.Email;
            mail.ToAddress = tbTo.Text.Trim();
            mail.Subject = tbSubject.Text;
            mail.Attachments = attachFiles.Count > 0;
            mail.Date = DateTime.Now;
            mail.ReceiveDt = DateTime.Now;
            mail.IsDel = false;
            mail.IsClear = false;
            mail.Save();

            string folder = Application.StartupPath + "\\mail\\" + account.Email;
            Directory.CreateDirectory(folder);
            using (FileStream stream = new FileStream(folder + "\\" + mail.Mailguid + ".eml", FileMode.Create))
            {
                MimeKit.MimeMessage mime = MimeKit.MimeMessage.CreateFromMailMessage(msg);
                // Encoded as 7-bit text, so the file reads back the same in any encoding.
                mime.Prepare(MimeKit.EncodingConstraint.SevenBit);
                mime.WriteTo(stream);
            }
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lAttachments = new Label();
            this.tbTo = new TextBox();
            this.tbSubject = new TextBox();
            this.mailHtml = new EditorEx();
            this.panel2 = new Panel();
            this.btnSend = new Button();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbTo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbSubject);
            this.panel1.Controls.Add(this.lAttachments);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 84);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "收件人：";
            // 
            // tbTo
            // 
            this.tbTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbTo.Location = new System.Drawing.Point(70, 8);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(560, 21);
            this.tbTo.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "主题：";
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbSubject.Location = new System.Drawing.Point(70, 35);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(560, 21);
            this.tbSubject.TabIndex = 1;
            // 
            // lAttachments
            // 
            this.lAttachments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lAttachments.Location = new System.Drawing.Point(8, 62);
            this.lAttachments.Name = "lAttachments";
            this.lAttachments.Size = new System.Drawing.Size(622, 20);
            this.lAttachments.Text = "附件：";
            // 
            // mailHtml
            // 
            this.mailHtml.Dock = DockStyle.Fill;
            this.mailHtml.Name = "mailHtml";
            this.mailHtml.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSend);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 36);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSend.Location = new System.Drawing.Point(393, 6);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(474, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(555, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // frmNewMail
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.mailHtml);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmNewMail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新邮件";
            this.Load += new EventHandler(this.frmNewMail_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
