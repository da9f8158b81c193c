using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Quavorio.Model;
using Quavorio.Resume.Controls;

namespace Quavorio.Resume
{
    /// <summary>
    /// 简历通知（收到简历、录用、淘汰）的邮件模板设置
    /// </summary>
    public class frmRTamplate : Form
    {
        /// <summary>
        /// 简历通知模板在tamplate表中的type
        /// </summary>
        internal const string TamplateType = "resume";
        /// <summary>
        /// 各简历通知模板的interviewsection，按ResumeNoticeType的顺序
        /// </summary>
        internal static readonly string[] Sections = { "收到简历通知", "录用通知", "淘汰通知" };

        private ListBox lbNotice;
        private UCTamplateMail ucTamplateMail;
        private Panel pButtons;
        private Button btnAddFile;
        private Button btnDelFile;
        private Button btnSave;

        public frmRTamplate()
        {
            InitializeComponent();
            lbNotice.Items.AddRange(Sections);
            lbNotice.SelectedIndexChanged += new EventHandler(lbNotice_SelectedIndexChanged);
            this.Load += new EventHandler(frmRTamplate_Load);
        }

        /// <summary>
        /// 查找简历通知模板的Id，没有时返回0
        /// </summary>
        internal static int FindTamplateId(string section)
        {
            Tamplate model = new Tamplate();
            DbParameter type = model.CreateParameter();
            type.ParameterName = "@type";
            type.Value = TamplateType;
            DbParameter name = model.CreateParameter();
            name.ParameterName = "@section";
            name.Value = section;
            DataTable dt = model.FindTableInternal("select id from tamplate where type=@type and interviewsection=@section", null, type, name);
            if (dt != null && dt.Rows.Count > 0) return Convert.ToInt32(dt.Rows[0]["id"]);
            return 0;
        }

        private void frmRTamplate_Load(object sender, EventArgs e)
        {
            lbNotice.SelectedIndex = 0;
        }

        private void lbNotice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbNotice.SelectedIndex == -1) return;
            string section = Sections[lbNotice.SelectedIndex];
            int id = FindTamplateId(section);
            // A notice without a template row gets an empty one, so it can be written here.
            if (id == 0)
            {
                Tamplate model = new Tamplate();
                model.Type = TamplateType;
                model.Interviewsection = section;
                model.Title = section;
                model.Content = "";
                model.Save();
                id = model.Id;
            }
            ucTamplateMail.TamplateId = id;
            ucTamplateMail.InitControl();
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            ucTamplateMail.AddAttachment();
        }

        private void btnDelFile_Click(object sender, EventArgs e)
        {
            ucTamplateMail.DelAttachment();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ucTamplateMail.Save();
        }

        private void InitializeComponent()
        {
            this.lbNotice = new ListBox();
            this.ucTamplateMail = new UCTamplateMail();
            this.pButtons = new Panel();
            this.btnAddFile = new Button();
            this.btnDelFile = new Button();
            this.btnSave = new Button();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            this.lbNotice.Dock = DockStyle.Left;
            this.lbNotice.Name = "lbNotice";
            this.lbNotice.Size = new System.Drawing.Size(120, 419);
            this.ucTamplateMail.Dock = DockStyle.Fill;
            this.ucTamplateMail.Name = "ucTamplateMail";
            this.pButtons.Controls.Add(this.btnAddFile);
            this.pButtons.Controls.Add(this.btnDelFile);
            this.pButtons.Controls.Add(this.btnSave);
            this.pButtons.Dock = DockStyle.Bottom;
            this.pButtons.Size = new System.Drawing.Size(734, 35);
            this.btnAddFile.Location = new System.Drawing.Point(470, 6);
            this.btnAddFile.Size = new System.Drawing.Size(80, 23);
            this.btnAddFile.Text = "添加附件";
            this.btnAddFile.Click += new EventHandler(this.btnAddFile_Click);
            this.btnDelFile.Location = new System.Drawing.Point(556, 6);
            this.btnDelFile.Size = new System.Drawing.Size(80, 23);
            this.btnDelFile.Text = "删除附件";
            this.btnDelFile.Click += new EventHandler(this.btnDelFile_Click);
            this.btnSave.Location = new System.Drawing.Point(642, 6);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(734, 454);
            this.Controls.Add(this.ucTamplateMail);
            this.Controls.Add(this.lbNotice);
            this.Controls.Add(this.pButtons);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "简历通知模板";
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
