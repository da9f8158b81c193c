using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CommonLibrary.Common;

namespace ElsaVia
{
    /// <summary>
    /// 软件激活：把激活码发给激活服务，服务接受后写入激活文件 sa.ecp
    /// </summary>
    public class frmActive : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbCode;
        private DevComponents.DotNetBar.ButtonX btnActive;

        public frmActive()
        {
            InitializeComponent();
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            string code = tbCode.Text.Trim();
            if (code == "")
            {
                MessageBoxEx.Show("请输入激活码");
                return;
            }
            try
            {
                SoftActive.ElsaViaActive active = new SoftActive.ElsaViaActive();
                active.Timeout = 10000;
                if (!active.CheckActive(code, RunStatus.CpuId, RunStatus.MacAddress))
                {
                    MessageBoxEx.Show("激活失败，激活码无效");
                    return;
                }
                // The service gives the content of the activation file, which Active.Get reads
                // at the next start.
                string config = active.CreateActiveConfigmCode(code);
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\sa.ecp", false);
                sw.Write(config);
                sw.Close();
                MessageBoxEx.Show("激活成功，请重新启动软件");
                this.Close();
            }
            catch
            {
                MessageBoxEx.Show("无法连接服务器，请检查您的网络设置");
            }
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnActive = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(20, 25);
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.Text = "激活码";
            this.tbCode.Location = new System.Drawing.Point(85, 25);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(250, 21);
            this.tbCode.TabIndex = 0;
            this.btnActive.Location = new System.Drawing.Point(260, 65);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(75, 23);
            this.btnActive.TabIndex = 1;
            this.btnActive.Text = "激活";
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            this.AcceptButton = this.btnActive;
            this.ClientSize = new System.Drawing.Size(360, 105);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.btnActive);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActive";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "软件激活";
            this.ResumeLayout(false);
        }
    }
}
