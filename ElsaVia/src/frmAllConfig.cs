using System.Windows.Forms;

namespace ElsaVia
{
    /// <summary>
    /// 系统配置：基本信息(frmSysInfo)和邮件配置(Quavorio.Mail.frmConfig)两页
    /// </summary>
    public class frmAllConfig : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.TabControl tabControl1;

        public frmAllConfig()
        {
            InitializeComponent();
            frmSysInfo sysinfo = new frmSysInfo();
            // The pages stay open after saving.
            sysinfo.IsClose = false;
            AddPage("基本信息", sysinfo);
            Quavorio.Mail.frmConfig mail = new Quavorio.Mail.frmConfig();
            mail.IsClose = false;
            AddPage("邮件配置", mail);
        }

        private void AddPage(string text, Form form)
        {
            TabPage page = new TabPage(text);
            page.AutoScroll = true;
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
            this.tabControl1.TabPages.Add(page);
            // Shown once the dialog loads: Mono's ShowDialog disables every form already open.
            this.Load += delegate { form.Show(); };
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统配置";
            this.ResumeLayout(false);
        }
    }
}
