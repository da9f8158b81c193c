using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLibrary.Common;
using DevComponents.DotNetBar;
using Quavorio.Framework.Outlook;
using Quavorio.Model;

namespace Quavorio.Resume.Import
{
    /// <summary>
    /// Outlook邮件导入: lists the Outlook mails by folder (OutlookManager.MailList), guesses each
    /// mail's position from its subject, and imports the ticked mails through Mail2Resume.
    /// </summary>
    public class frmOutlookNew : Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAll;
        private System.Windows.Forms.ToolStripButton btnNone;
        private System.Windows.Forms.ToolStripButton btnInvert;
        private System.Windows.Forms.ToolStripComboBox cbPosition;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.TreeView FoldersTree;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewComboBoxColumn position;
        private System.Windows.Forms.DataGridViewTextBoxColumn subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn sendername;
        private System.Windows.Forms.DataGridViewTextBoxColumn rectime;

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAll = new System.Windows.Forms.ToolStripButton();
            this.btnNone = new System.Windows.Forms.ToolStripButton();
            this.btnInvert = new System.Windows.Forms.ToolStripButton();
            this.cbPosition = new System.Windows.Forms.ToolStripComboBox();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.FoldersTree = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.position = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sendername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rectime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAll,
            this.btnNone,
            this.btnInvert,
            this.cbPosition,
            this.btnImport});
            this.toolStrip1.Name = "toolStrip1";
            this.btnAll.Text = "全选";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.btnNone.Text = "全否";
            this.btnNone.Click += new System.EventHandler(this.btnNone_Click);
            this.btnInvert.Text = "反选";
            this.btnInvert.Click += new System.EventHandler(this.btnInvert_Click);
            this.cbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPosition.Name = "cbPosition";
            this.btnImport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // FoldersTree
            // 
            this.FoldersTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.FoldersTree.HideSelection = false;
            this.FoldersTree.Name = "FoldersTree";
            this.FoldersTree.Width = 151;
            this.FoldersTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FoldersTree_AfterSelect);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.position,
            this.subject,
            this.sendername,
            this.rectime});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.FillWeight = 10F;
            this.position.HeaderText = "申请职位";
            this.position.Name = "position";
            this.position.FillWeight = 60F;
            this.subject.HeaderText = "主题";
            this.subject.Name = "subject";
            this.subject.ReadOnly = true;
            this.sendername.HeaderText = "发信人";
            this.sendername.Name = "sendername";
            this.sendername.ReadOnly = true;
            this.sendername.FillWeight = 60F;
            this.rectime.HeaderText = "接收时间";
            this.rectime.Name = "rectime";
            this.rectime.ReadOnly = true;
            this.rectime.FillWeight = 50F;
            // 
            // frmOutlookNew
            // 
            this.ClientSize = new System.Drawing.Size(822, 571);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.FoldersTree);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutlookNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlook邮件";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public delegate void AnalyzeOneOutlookMailHandler(int positionId);
        public event AnalyzeOneOutlookMailHandler OnAnalyzeOneOutlookMail;
        public delegate void AnalyzeOutlookMailCompleteHandler(string sql);
        public event AnalyzeOutlookMailCompleteHandler OnAnalyzeOutlookMailComplete;

        private ProgressBarItem progressbar;
        private List<Position> positions;
        private Dictionary<string, List<OutlookMailItem>> mailList;

        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        public frmOutlookNew()
        {
            InitializeComponent();
            BindData();
            mailList = new OutlookManager().MailList;
            LoadFolders();
        }

        /// <summary>
        /// The position lists: each row's list starts with "请选择" (ID 0), the toolbar's default
        /// with "选择默认职位" (index 0, no default).
        /// </summary>
        private void BindData()
        {
            positions = new Position().FindList("1=1 order by id desc");
            Position p = new Position();
            p.ID = 0;
            p.PositionName = "请选择";
            List<Position> list = new List<Position>(positions);
            list.Insert(0, p);
            position.DataSource = list;
            position.DisplayMember = "PositionName";
            position.ValueMember = "ID";
            cbPosition.Items.Add("选择默认职位");
            foreach (Position model in positions)
            {
                cbPosition.Items.Add(model.PositionName);
            }
            cbPosition.SelectedIndex = 0;
        }

        /// <summary>
        /// One node per mail folder; a key "sub[#quavorio#]parent" goes under its parent's node.
        /// </summary>
        private void LoadFolders()
        {
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            foreach (string key in mailList.Keys)
            {
                string[] names = key.Split(new string[] { "[#quavorio#]" }, StringSplitOptions.None);
                TreeNode node = new TreeNode(names[0]);
                node.Tag = key;
                if (names.Length > 1 && nodes.ContainsKey(names[1]))
                    nodes[names[1]].Nodes.Add(node);
                else
                    FoldersTree.Nodes.Add(node);
                nodes[names[0]] = node;
            }
            FoldersTree.ExpandAll();
        }

        private void FoldersTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            dataGridView1.Rows.Clear();
            foreach (OutlookMailItem item in mailList[(string)e.Node.Tag])
            {
                int pid = MatchPosition(item.Subject);
                int index = dataGridView1.Rows.Add(pid != 0, pid, item.Subject, item.SenderName, item.RecTime);
                dataGridView1.Rows[index].Tag = item;
            }
        }

        /// <summary>
        /// The ID of the first position whose name occurs in the subject (as frmOE matches), or 0.
        /// </summary>
        private int MatchPosition(string subject)
        {
            foreach (Position model in positions)
            {
                if (CommonLibrary.Common.Common.ToDBC(subject ?? "").ToLower().Contains(model.PositionName.ToLower()))
                    return model.ID;
            }
            return 0;
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            SetChecked(1);
        }

        private void btnNone_Click(object sender, EventArgs e)
        {
            SetChecked(0);
        }

        private void btnInvert_Click(object sender, EventArgs e)
        {
            SetChecked(-1);
        }

        /// <summary>Ticks every row (1), none (0), or inverts the ticks (-1).</summary>
        private void SetChecked(int value)
        {
            dataGridView1.EndEdit();
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                dr.Cells["chk"].Value = value == -1 ? !Convert.ToBoolean(dr.Cells["chk"].Value) : value == 1;
            }
        }

        /// <summary>
        /// Imports the ticked mails; a row without its own position takes the toolbar default.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
                return;
            }
            dataGridView1.EndEdit();
            List<MailInfo> list = new List<MailInfo>();
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (!Convert.ToBoolean(dr.Cells["chk"].Value))
                    continue;
                OutlookMailItem item = (OutlookMailItem)dr.Tag;
                MailInfo info = new MailInfo();
                info.Positionid = Convert.ToInt32(dr.Cells["position"].Value);
                if (info.Positionid == 0 && cbPosition.SelectedIndex > 0)
                    info.Positionid = positions[cbPosition.SelectedIndex - 1].ID;
                if (info.Positionid == 0)
                {
                    MessageBoxEx.Show("请为要导入的邮件选择职位");
                    return;
                }
                info.Attachmentpath = item.AttachmentPath;
                info.Bodytext = item.Body ?? "";
                list.Add(info);
            }
            if (list.Count == 0)
            {
                MessageBoxEx.Show("请选择需要导入的邮件");
                return;
            }
            RunStatus.OperatorLock = MutexOperator.ResumeImport;
            try
            {
                Mail2Resume mr = new Mail2Resume();
                mr.Progressbar = progressbar;
                mr.MailList = list;
                mr.OnAnalyzeOneMail += new Mail2Resume.AnalyzeOneMailHandler(mr_OnAnalyzeOneMail);
                mr.OnAnalyzeMailComplete += new Mail2Resume.AnalyzeMailCompleteHandler(mr_OnAnalyzeMailComplete);
                mr.M2R();
            }
            finally
            {
                RunStatus.OperatorLock = MutexOperator.None;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mr_OnAnalyzeOneMail(int positionId)
        {
            if (OnAnalyzeOneOutlookMail != null)
                OnAnalyzeOneOutlookMail(positionId);
        }

        private void mr_OnAnalyzeMailComplete(string sql)
        {
            if (OnAnalyzeOutlookMailComplete != null)
                OnAnalyzeOutlookMailComplete(sql);
        }
    }
}
