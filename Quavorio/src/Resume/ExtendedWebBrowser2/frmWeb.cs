using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CommonLibrary.Import;
using Quavorio.Model;

namespace ExtendedWebBrowser2
{
    /// <summary>
    /// 浏览网上简历，把打开的网页作为简历导入
    /// </summary>
    public class frmWeb : Form
    {
        private Panel pAddress;
        private TextBox tbUrl;
        private Button btnGo;
        private ComboBox cbPosition;
        private Button btnImport;
        private WebBrowser webBrowser1;
        /// <summary>
        /// 导入的简历的最小、最大ID
        /// </summary>
        private int minResumeId = 0;
        private int maxResumeId = 0;

        public frmWeb()
        {
            InitializeComponent();
            Position position = new Position();
            List<Position> list = position.FindList("1=1 order by id desc");
            cbPosition.DataSource = list;
            cbPosition.DisplayMember = "PositionName";
            cbPosition.ValueMember = "ID";
            this.FormClosing += new FormClosingEventHandler(frmWeb_FormClosing);
        }

        /// <summary>
        /// 本次导入的简历条件，没有导入时为空
        /// </summary>
        public string SQL
        {
            get
            {
                if (minResumeId != 0)
                    return "id between " + minResumeId + " and " + maxResumeId + " and resumestatus=1";
                else return "";
            }
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            if (tbUrl.Text.Trim() == "") return;
            try
            {
                webBrowser1.Navigate(tbUrl.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (tbUrl.Text.Trim() == "")
            {
                MessageBox.Show("请输入简历网页的地址");
                return;
            }
            if (cbPosition.SelectedValue == null)
            {
                MessageBox.Show("请选择职位");
                return;
            }
            try
            {
                // The page as the browser holds it (with the site's login); a browser that shows
                // nothing gives no document, and the page is then fetched from its address.
                byte[] page = null;
                Stream stream = webBrowser1.DocumentStream;
                if (stream != null && stream.Length > 0)
                {
                    page = new byte[stream.Length];
                    stream.Read(page, 0, page.Length);
                }
                else
                {
                    page = new WebClient().DownloadData(tbUrl.Text.Trim());
                }
                string folder = Path.GetTempPath() + "quavorio";
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                string path = folder + "\\" + Guid.NewGuid().ToString() + ".htm";
                File.WriteAllBytes(path, page);

                ImportFromHtml.PositionId = Convert.ToInt32(cbPosition.SelectedValue);
                int resumeId = ImportFromHtml.Import(path);
                if (resumeId == 0)
                {
                    MessageBox.Show("未能从该网页识别出简历");
                    return;
                }
                if (minResumeId == 0) minResumeId = resumeId;
                maxResumeId = resumeId;
                MessageBox.Show("简历导入成功");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing after an import tells the caller to reload its list.
            if (SQL != "") this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.pAddress = new Panel();
            this.tbUrl = new TextBox();
            this.btnGo = new Button();
            this.cbPosition = new ComboBox();
            this.btnImport = new Button();
            this.webBrowser1 = new WebBrowser();
            this.pAddress.SuspendLayout();
            this.SuspendLayout();
            this.pAddress.Controls.Add(this.tbUrl);
            this.pAddress.Controls.Add(this.btnGo);
            this.pAddress.Controls.Add(this.cbPosition);
            this.pAddress.Controls.Add(this.btnImport);
            this.pAddress.Dock = DockStyle.Top;
            this.pAddress.Size = new System.Drawing.Size(784, 32);
            this.tbUrl.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.tbUrl.Location = new System.Drawing.Point(6, 6);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(450, 21);
            this.btnGo.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnGo.Location = new System.Drawing.Point(462, 5);
            this.btnGo.Size = new System.Drawing.Size(60, 23);
            this.btnGo.Text = "转到";
            this.btnGo.Click += new EventHandler(this.btnGo_Click);
            this.cbPosition.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.cbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPosition.Location = new System.Drawing.Point(528, 6);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(160, 20);
            this.btnImport.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnImport.Location = new System.Drawing.Point(694, 5);
            this.btnImport.Size = new System.Drawing.Size(84, 23);
            this.btnImport.Text = "导入为简历";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.AcceptButton = this.btnGo;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.pAddress);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "网上简历";
            this.pAddress.ResumeLayout(false);
            this.pAddress.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
