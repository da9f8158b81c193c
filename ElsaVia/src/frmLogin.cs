using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Quavorio.Framework.Database;
using Quavorio.Model;

namespace ElsaVia
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class frmLogin : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// ID of the user who logged in; frmPwd changes this user's password.
        /// </summary>
        public static int UserID = 0;

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbAccount;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPwd;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            User user = new User();
            DbParameter account = user.CreateParameter();
            account.ParameterName = "@account";
            account.Value = tbAccount.Text.Trim();
            List<IBaseModel> list = user.FindList("account=@account", new DbParameter[] { account });
            if (list.Count == 0 || ((User)list[0]).Password != tbPwd.Text)
            {
                MessageBoxEx.Show("用户名或密码错误");
                return;
            }
            UserID = ((User)list[0]).ID;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbAccount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(30, 25);
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "用户名";
            this.labelX2.Location = new System.Drawing.Point(30, 60);
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.Text = "密码";
            this.tbAccount.Location = new System.Drawing.Point(95, 25);
            this.tbAccount.Name = "tbAccount";
            this.tbAccount.Size = new System.Drawing.Size(160, 21);
            this.tbAccount.TabIndex = 0;
            this.tbPwd.Location = new System.Drawing.Point(95, 60);
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.PasswordChar = '*';
            this.tbPwd.Size = new System.Drawing.Size(160, 21);
            this.tbPwd.TabIndex = 1;
            this.btnOK.Location = new System.Drawing.Point(95, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "登录";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 145);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.tbAccount);
            this.Controls.Add(this.tbPwd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "淘智招聘通 - 登录";
            this.ResumeLayout(false);
        }
    }
}
