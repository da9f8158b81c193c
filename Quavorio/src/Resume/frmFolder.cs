using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Quavorio.Model;

namespace Quavorio.Resume
{
    /// <summary>
    /// 选择本地简历所在的文件夹及简历所属职位
    /// </summary>
    public class frmFolder : Form
    {
        private Label lFolder;
        private TextBox tbFolder;
        private Button btnBrowse;
        private Label lPosition;
        private ComboBox cbPosition;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 选中的职位Id
        /// </summary>
        public int positionId = 0;

        public frmFolder()
        {
            InitializeComponent();
            Position position = new Position();
            List<Position> list = position.FindList("1=1 order by id desc");
            cbPosition.DataSource = list;
            cbPosition.DisplayMember = "PositionName";
            cbPosition.ValueMember = "ID";
        }

        /// <summary>
        /// 选中的文件夹
        /// </summary>
        public string SelectedFolder
        {
            get { return tbFolder.Text.Trim(); }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "选择简历所在的文件夹";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tbFolder.Text = dialog.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(SelectedFolder))
            {
                MessageBox.Show("请选择简历所在的文件夹");
                return;
            }
            if (cbPosition.SelectedValue == null)
            {
                MessageBox.Show("请选择职位");
                return;
            }
            positionId = Convert.ToInt32(cbPosition.SelectedValue);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lFolder = new Label();
            this.tbFolder = new TextBox();
            this.btnBrowse = new Button();
            this.lPosition = new Label();
            this.cbPosition = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lFolder.Location = new System.Drawing.Point(12, 15);
            this.lFolder.Size = new System.Drawing.Size(60, 20);
            this.lFolder.Text = "文件夹：";
            this.tbFolder.Location = new System.Drawing.Point(75, 12);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.Size = new System.Drawing.Size(230, 21);
            this.btnBrowse.Location = new System.Drawing.Point(311, 11);
            this.btnBrowse.Size = new System.Drawing.Size(60, 23);
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.lPosition.Location = new System.Drawing.Point(12, 47);
            this.lPosition.Size = new System.Drawing.Size(60, 20);
            this.lPosition.Text = "职位：";
            this.cbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPosition.Location = new System.Drawing.Point(75, 44);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(230, 20);
            this.btnOK.Location = new System.Drawing.Point(215, 80);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "导入";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(296, 80);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 115);
            this.Controls.Add(this.lFolder);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lPosition);
            this.Controls.Add(this.cbPosition);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "本地文档导入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
