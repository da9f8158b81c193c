using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ElsaVia
{
    /// <summary>
    /// 数据还原：列出 backup\yyyyMMdd\Database[HH时mm分].bak，把选中的备份复制回 Database.db
    /// </summary>
    public class frmRestore : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.ListBox lbBackup;
        private DevComponents.DotNetBar.ButtonX btnRestore;

        private string backupPath = Application.StartupPath + "\\backup";

        public frmRestore()
        {
            InitializeComponent();
            // Newest first: the folder and file names sort by date and time.
            string[] files = Directory.GetFiles(backupPath, "*.bak", SearchOption.AllDirectories);
            Array.Sort(files);
            Array.Reverse(files);
            foreach (string file in files)
                lbBackup.Items.Add(file.Substring(backupPath.Length + 1));
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (lbBackup.SelectedItem == null)
            {
                MessageBoxEx.Show("请选择要还原的备份");
                return;
            }
            try
            {
                // The same file DataBack copies from.
                File.Copy(backupPath + "\\" + lbBackup.SelectedItem.ToString(), Application.StartupPath + "\\Database.db", true);
                MessageBoxEx.Show("还原完成");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("还原失败：" + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.lbBackup = new System.Windows.Forms.ListBox();
            this.btnRestore = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lbBackup.Location = new System.Drawing.Point(15, 15);
            this.lbBackup.Name = "lbBackup";
            this.lbBackup.Size = new System.Drawing.Size(300, 200);
            this.lbBackup.TabIndex = 0;
            this.btnRestore.Location = new System.Drawing.Point(240, 225);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 1;
            this.btnRestore.Text = "还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.ClientSize = new System.Drawing.Size(330, 260);
            this.Controls.Add(this.lbBackup);
            this.Controls.Add(this.btnRestore);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRestore";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据还原";
            this.ResumeLayout(false);
        }
    }
}
