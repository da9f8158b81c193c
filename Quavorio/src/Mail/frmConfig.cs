using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Quavorio.Mail.Common;

namespace Quavorio.Mail
{
    /// <summary>
    /// 邮箱配置：编辑并保存mail\Account.xml
    /// </summary>
    public class frmConfig : Form
    {
        public delegate void RefreshMailAccountHandler();
        /// <summary>
        /// 邮箱账户保存之后
        /// </summary>
        public event RefreshMailAccountHandler OnRefreshMailAccount;

        private TextBox tbEmail;
        private TextBox tbName;
        private TextBox tbSmtp;
        private TextBox tbPop3;
        private TextBox tbUsername;
        private TextBox tbPwd;
        private CheckBox chkAuth;
        private CheckBox chkRetain;
        private Button btnSave;
        private Button btnCancel;

        public frmConfig()
        {
            InitializeComponent();
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            MailAccount account = Account.GetAccount();
            tbEmail.Text = account.Email;
            tbName.Text = account.Name;
            tbSmtp.Text = account.Smtp;
            tbPop3.Text = account.Pop3;
            tbUsername.Text = account.Username;
            tbPwd.Text = account.Pwd;
            chkAuth.Checked = account.IsAuth;
            chkRetain.Checked = account.IsRetain;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The address also names the folder of the mails under mail\.
            if (tbEmail.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入邮箱地址");
                return;
            }
            MailAccount account = new MailAccount();
            account.Email = tbEmail.Text.Trim();
            account.Name = tbName.Text.Trim();
            account.Smtp = tbSmtp.Text.Trim();
            account.Pop3 = tbPop3.Text.Trim();
            account.Username = tbUsername.Text.Trim();
            account.Pwd = tbPwd.Text;
            account.IsAuth = chkAuth.Checked;
            account.IsRetain = chkRetain.Checked;
            Account.Save(account);

            if (OnRefreshMailAccount != null)
                OnRefreshMailAccount();
            // Closes by default; a host page (系统配置) sets IsClose to false to keep it open after saving.
            if (!isClose)
            {
                MessageBoxEx.Show("保存成功");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>Whether 保存 closes the form; off, 取消 is not shown either (as on the company page).</summary>
        public bool IsClose { get { return isClose; } set { isClose = value; btnCancel.Visible = value; } }

        private bool isClose = true;

        private TextBox AddField(string name, string caption, int top)
        {
            Label label = new Label();
            label.Location = new System.Drawing.Point(12, top + 3);
            label.Size = new System.Drawing.Size(90, 20);
            label.Text = caption;
            TextBox textBox = new TextBox();
            textBox.Name = name;
            textBox.Location = new System.Drawing.Point(108, top);
            textBox.Size = new System.Drawing.Size(220, 21);
            textBox.TabIndex = top;
            this.Controls.Add(label);
            this.Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.tbEmail = AddField("tbEmail", "邮箱地址", 12);
            this.tbName = AddField("tbName", "显示名称", 39);
            this.tbSmtp = AddField("tbSmtp", "SMTP服务器", 66);
            this.tbPop3 = AddField("tbPop3", "POP3服务器", 93);
            this.tbUsername = AddField("tbUsername", "用户名", 120);
            this.tbPwd = AddField("tbPwd", "密码", 147);
            this.tbPwd.PasswordChar = '*';
            // 
            // chkAuth
            // 
            this.chkAuth = new CheckBox();
            this.chkAuth.Name = "chkAuth";
            this.chkAuth.Location = new System.Drawing.Point(108, 174);
            this.chkAuth.Size = new System.Drawing.Size(220, 20);
            this.chkAuth.TabIndex = 174;
            this.chkAuth.Text = "发送邮件需要身份验证";
            // 
            // chkRetain
            // 
            this.chkRetain = new CheckBox();
            this.chkRetain.Name = "chkRetain";
            this.chkRetain.Location = new System.Drawing.Point(108, 198);
            this.chkRetain.Size = new System.Drawing.Size(220, 20);
            this.chkRetain.TabIndex = 198;
            this.chkRetain.Text = "在服务器上保留邮件";
            // 
            // btnSave
            // 
            this.btnSave = new Button();
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(172, 230);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 230;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(253, 230);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 231;
            this.btnCancel.Text = "取消";
            // 
            // frmConfig
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 266);
            this.Controls.Add(this.chkAuth);
            this.Controls.Add(this.chkRetain);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "邮箱配置";
            this.Load += new EventHandler(this.frmConfig_Load);
            this.ResumeLayout(false);
        }
    }
}
