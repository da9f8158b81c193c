using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Quavorio.Model;

namespace ElsaVia
{
    /// <summary>
    /// 修改登录用户的密码
    /// </summary>
    public class frmPwd : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbOld;
        private DevComponents.DotNetBar.Controls.TextBoxX tbNew;
        private DevComponents.DotNetBar.Controls.TextBoxX tbConfirm;
        private DevComponents.DotNetBar.ButtonX btnSave;

        public frmPwd()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            User user = new User();
            user = user.FindByID(frmLogin.UserID) as User;
            if (user.Password != tbOld.Text)
            {
                MessageBoxEx.Show("原密码错误");
                return;
            }
            if (tbNew.Text != tbConfirm.Text)
            {
                MessageBoxEx.Show("两次输入的新密码不一致");
                return;
            }
            user.Password = tbNew.Text;
            user.Save();
            MessageBoxEx.Show("密码修改成功");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.tbOld = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbNew = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbConfirm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(30, 25);
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.Text = "原密码";
            this.labelX2.Location = new System.Drawing.Point(30, 60);
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.Text = "新密码";
            this.labelX3.Location = new System.Drawing.Point(30, 95);
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.Text = "确认新密码";
            this.tbOld.Location = new System.Drawing.Point(105, 25);
            this.tbOld.Name = "tbOld";
            this.tbOld.PasswordChar = '*';
            this.tbOld.Size = new System.Drawing.Size(160, 21);
            this.tbOld.TabIndex = 0;
            this.tbNew.Location = new System.Drawing.Point(105, 60);
            this.tbNew.Name = "tbNew";
            this.tbNew.PasswordChar = '*';
            this.tbNew.Size = new System.Drawing.Size(160, 21);
            this.tbNew.TabIndex = 1;
            this.tbConfirm.Location = new System.Drawing.Point(105, 95);
            this.tbConfirm.Name = "tbConfirm";
            this.tbConfirm.PasswordChar = '*';
            this.tbConfirm.Size = new System.Drawing.Size(160, 21);
            this.tbConfirm.TabIndex = 2;
            this.btnSave.Location = new System.Drawing.Point(190, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.tbOld);
            this.Controls.Add(this.tbNew);
            this.Controls.Add(this.tbConfirm);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPwd";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }
    }
}
