using System;
using System.Windows.Forms;
using Quavorio.Model;

namespace Quavorio.Resume
{
    /// <summary>
    /// 添加（ResumeId）或编辑（ValueId）一条简历评价；简历和面试模块共用
    /// </summary>
    public class frmValue : Form
    {
        private Label lMark;
        private TextBox tbMark;
        private Label lContent;
        private TextBox tbContent;
        private Button btnSave;
        private Button btnCancel;
        private int resumeId = 0;
        private int valueId = 0;

        public event UpdateRecordHandler OnUpdateRecord;
        public delegate void UpdateRecordHandler();

        public frmValue()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmValue_Load);
        }

        /// <summary>
        /// 新评价所属的简历Id
        /// </summary>
        public int ResumeId
        {
            get { return resumeId; }
            set { resumeId = value; }
        }

        /// <summary>
        /// 要编辑的评价Id
        /// </summary>
        public int ValueId
        {
            get { return valueId; }
            set { valueId = value; }
        }

        private void frmValue_Load(object sender, EventArgs e)
        {
            if (valueId != 0)
            {
                Valuation valuation = new Valuation();
                valuation = valuation.FindByID(valueId) as Valuation;
                tbMark.Text = valuation.Mark;
                tbContent.Text = valuation.Content;
                this.Text = "编辑评价";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (tbContent.Text.Trim() == "")
            {
                MessageBox.Show("请输入评价内容");
                return;
            }
            Valuation valuation = new Valuation();
            if (valueId != 0)
            {
                valuation = valuation.FindByID(valueId) as Valuation;
            }
            else
            {
                valuation.Resumeid = resumeId;
                valuation.Crtime = DateTime.Now;
            }
            valuation.Mark = tbMark.Text.Trim();
            valuation.Content = tbContent.Text.Trim();
            valuation.Save();
            if (OnUpdateRecord != null) OnUpdateRecord();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lMark = new Label();
            this.tbMark = new TextBox();
            this.lContent = new Label();
            this.tbContent = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lMark.Location = new System.Drawing.Point(12, 15);
            this.lMark.Size = new System.Drawing.Size(70, 20);
            this.lMark.Text = "评分：";
            this.tbMark.Location = new System.Drawing.Point(85, 12);
            this.tbMark.Name = "tbMark";
            this.tbMark.Size = new System.Drawing.Size(120, 21);
            this.lContent.Location = new System.Drawing.Point(12, 45);
            this.lContent.Size = new System.Drawing.Size(70, 20);
            this.lContent.Text = "评价内容：";
            this.tbContent.Location = new System.Drawing.Point(85, 42);
            this.tbContent.Multiline = true;
            this.tbContent.Name = "tbContent";
            this.tbContent.ScrollBars = ScrollBars.Vertical;
            this.tbContent.Size = new System.Drawing.Size(300, 140);
            this.btnSave.Location = new System.Drawing.Point(229, 192);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(310, 192);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(397, 227);
            this.Controls.Add(this.lMark);
            this.Controls.Add(this.tbMark);
            this.Controls.Add(this.lContent);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加评价";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
