using System;
using System.Windows.Forms;

namespace Quavorio.Resume
{
    /// <summary>
    /// 上传新简历文件时选择：解析文件补充简历信息，或只保存文件
    /// </summary>
    public class frmNewFileOption : Form
    {
        private RadioButton rbAuto;
        private RadioButton rbSave;
        private Button btnOK;
        private Button btnCancel;

        public frmNewFileOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否解析新文件
        /// </summary>
        public bool IsAuto
        {
            get { return rbAuto.Checked; }
        }

        private void InitializeComponent()
        {
            this.rbAuto = new RadioButton();
            this.rbSave = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.rbAuto.Checked = true;
            this.rbAuto.Location = new System.Drawing.Point(15, 12);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new System.Drawing.Size(280, 20);
            this.rbAuto.Text = "解析新文件，补充简历中空白的信息";
            this.rbSave.Location = new System.Drawing.Point(15, 38);
            this.rbSave.Name = "rbSave";
            this.rbSave.Size = new System.Drawing.Size(280, 20);
            this.rbSave.Text = "只保存新文件作为原始简历";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(139, 70);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(220, 70);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(307, 105);
            this.Controls.Add(this.rbAuto);
            this.Controls.Add(this.rbSave);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "上传新简历";
            this.ResumeLayout(false);
        }
    }
}
