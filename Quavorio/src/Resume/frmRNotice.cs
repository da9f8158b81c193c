using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.DotNetBar;
using MailMergeLib;
using OpenMail.Smtp;
using Quavorio.Model;
using Quavorio.Resume.Common;

namespace Quavorio.Resume
{
    /// <summary>
    /// 向列出的应聘者发送收到简历、录用或淘汰的邮件通知，并记下已通知
    /// </summary>
    public class frmRNotice : Form
    {
        private DataGridView gridResume;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn positionname;
        private DataGridViewTextBoxColumn email;
        private Panel pButtons;
        private Button btnSend;
        private Button btnCancel;
        private List<VBasicInfoList> resumeList;
        private ResumeNoticeType resumeNoticeType = ResumeNoticeType.Receive;
        private ProgressBarItem progressbar;
        private Quavorio.Mail.Common.MailAccount account;

        public frmRNotice()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmRNotice_Load);
        }

        public List<VBasicInfoList> ResumeList
        {
            get { return resumeList; }
            set { resumeList = value; }
        }

        public ResumeNoticeType ResumeNoticeType
        {
            get { return resumeNoticeType; }
            set { resumeNoticeType = value; }
        }

        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        private void frmRNotice_Load(object sender, EventArgs e)
        {
            foreach (VBasicInfoList info in resumeList)
            {
                gridResume.Rows.Add(true, info.Id, info.No, info.Name, info.Positionname, info.Email);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            gridResume.EndEdit();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in gridResume.Rows)
            {
                if (Convert.ToBoolean(row.Cells["chk"].Value)) rows.Add(row);
            }
            if (rows.Count == 0)
            {
                MessageBox.Show("请选择要通知的应聘者");
                return;
            }
            if (!File.Exists(Application.StartupPath + "\\mail\\Account.xml"))
            {
                new Quavorio.Mail.frmConfig().ShowDialog();
                if (!File.Exists(Application.StartupPath + "\\mail\\Account.xml")) return;
            }
            // Templates name the company, its address and phone from the system record with id 1.
            if (string.IsNullOrEmpty(SystemInfo.Companyname))
            {
                MessageBox.Show("请先完善系统信息");
                if (new frmSysInfo().ShowDialog() != DialogResult.OK) return;
            }
            int tamplateId = frmRTamplate.FindTamplateId(frmRTamplate.Sections[(int)resumeNoticeType]);
            if (tamplateId == 0)
            {
                MessageBox.Show("请先设置" + frmRTamplate.Sections[(int)resumeNoticeType] + "模板");
                return;
            }
            account = Quavorio.Mail.Common.Account.GetAccount();
            Tamplate tamplate = new Tamplate();
            tamplate = tamplate.FindByID(tamplateId) as Tamplate;

            this.Hide();
            RunStatus.OperatorLock = MutexOperator.MailSend;
            progressbar.Maximum = rows.Count;
            int i = 0;
            int failed = 0;
            string lastError = "";
            foreach (DataGridViewRow row in rows)
            {
                i++;
                progressbar.Value = i;
                progressbar.Text = "正在发送通知" + i + "/" + rows.Count;
                try
                {
                    System.Net.Mail.MailMessage msg = GetMail(tamplate, row.Cells["name"].Value.ToString(), row.Cells["email"].Value.ToString());
                    new MailUtil(msg, account.Smtp, 25, false, account.IsAuth, account.Username, account.Pwd).Send();
                    SetNotice(Convert.ToInt32(row.Cells["id"].Value));
                }
                catch (Exception ex)
                {
                    failed++;
                    lastError = ex.Message;
                }
            }
            if (failed > 0)
            {
                MessageBox.Show("有" + failed + "封通知邮件发送失败：" + lastError);
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 记下该简历已发送此类通知
        /// </summary>
        private void SetNotice(int resumeId)
        {
            BasicInfo basicInfo = new BasicInfo();
            basicInfo = basicInfo.FindByID(resumeId) as BasicInfo;
            switch (resumeNoticeType)
            {
                case ResumeNoticeType.Receive:
                    basicInfo.ReceiveNotice = true;
                    break;
                case ResumeNoticeType.Hire:
                    basicInfo.HireNotice = true;
                    break;
                case ResumeNoticeType.Boult:
                    basicInfo.BoultNotice = true;
                    break;
            }
            basicInfo.Save();
        }

        private System.Net.Mail.MailMessage GetMail(Tamplate tamplate, string name, string to)
        {
            MailMergeMessage message = new MailMergeMessage();
            message.MailMergeAddresses.Add(new MailMergeAddress(MailAddressType.From, account.Email, account.Name, System.Text.Encoding.Default));
            message.CharacterEncoding = System.Text.Encoding.GetEncoding("gb2312");
            message.TextTransferEncoding = System.Net.Mime.TransferEncoding.Base64;
            message.BinaryTransferEncoding = System.Net.Mime.TransferEncoding.Base64;
            message.Subject = tamplate.Title;
            Sysinfo sysinfo = SystemInfo;
            message.HtmlText = tamplate.Content.Replace("[姓名]", name).Replace("[面试地点]", sysinfo.Address).Replace("[联系电话]", sysinfo.Tel).Replace("[公司名称]", sysinfo.Companyname);
            message.MailMergeAddresses.Add(new MailMergeAddress(MailAddressType.To, to, to, System.Text.Encoding.Default));

            //附件
            Tamplatefile tamplatefile = new Tamplatefile();
            DbParameter parameter = tamplatefile.CreateParameter();
            parameter.ParameterName = "@tamplateid";
            parameter.Value = tamplate.Id;
            DataTable files = tamplatefile.FindTableInternal("select * from tamplatefile where tamplateid=@tamplateid", null, parameter);
            string folder = Path.GetTempPath() + "quavorio";
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            foreach (DataRow file in files.Rows)
            {
                string filename = file["filename"].ToString();
                string path = folder + "\\" + filename;
                File.WriteAllBytes(path, (byte[])file["filebytes"]);
                message.FileAttachments.Add(new FileAttachment(path, filename));
            }
            return message.GetMailMessage();
        }

        private Sysinfo SystemInfo
        {
            get
            {
                Sysinfo model = new Sysinfo();
                model = model.FindByID(1) as Sysinfo;
                return model;
            }
        }

        private void InitializeComponent()
        {
            this.gridResume = new DataGridView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.no = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.positionname = new DataGridViewTextBoxColumn();
            this.email = new DataGridViewTextBoxColumn();
            this.pButtons = new Panel();
            this.btnSend = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridResume)).BeginInit();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            this.gridResume.AllowUserToAddRows = false;
            this.gridResume.AllowUserToDeleteRows = false;
            this.gridResume.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridResume.BackgroundColor = System.Drawing.Color.White;
            this.gridResume.Columns.AddRange(new DataGridViewColumn[] { this.chk, this.id, this.no, this.name, this.positionname, this.email });
            this.gridResume.Dock = DockStyle.Fill;
            this.gridResume.Name = "gridResume";
            this.gridResume.RowHeadersVisible = false;
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.FillWeight = 20F;
            this.id.Name = "id";
            this.id.Visible = false;
            this.no.HeaderText = "编号";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.name.HeaderText = "姓名";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.positionname.HeaderText = "职位";
            this.positionname.Name = "positionname";
            this.positionname.ReadOnly = true;
            this.email.HeaderText = "邮箱";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.pButtons.Controls.Add(this.btnSend);
            this.pButtons.Controls.Add(this.btnCancel);
            this.pButtons.Dock = DockStyle.Bottom;
            this.pButtons.Size = new System.Drawing.Size(534, 35);
            this.btnSend.Location = new System.Drawing.Point(366, 6);
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.Text = "发送";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(447, 6);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(534, 361);
            this.Controls.Add(this.gridResume);
            this.Controls.Add(this.pButtons);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "简历通知";
            ((System.ComponentModel.ISupportInitialize)(this.gridResume)).EndInit();
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
