using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quavorio.Model;

namespace Quavorio.Mail
{
    /// <summary>
    /// 选择职位：确定后PositionId为所选职位的id
    /// </summary>
    public class frmChoosePosition : Form
    {
        private Label label1;
        private ComboBox cbPosition;
        private Button btnOK;
        private Button btnCancel;
        private List<Position> list;

        public frmChoosePosition()
        {
            InitializeComponent();
        }

        int positionId = 0;
        /// <summary>
        /// 所选职位的id
        /// </summary>
        public int PositionId
        {
            get { return positionId; }
        }

        private void frmChoosePosition_Load(object sender, EventArgs e)
        {
            Position position = new Position();
            list = position.FindList("1=1 order by id desc");
            position.Dispose();
            foreach (Position p in list)
            {
                cbPosition.Items.Add(p.PositionName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cbPosition.SelectedIndex < 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择职位");
                return;
            }
            positionId = list[cbPosition.SelectedIndex].ID;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cbPosition = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "职位";
            // 
            // cbPosition
            // 
            this.cbPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPosition.Location = new System.Drawing.Point(78, 15);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(200, 20);
            this.cbPosition.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(122, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(203, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // frmChoosePosition
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 88);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbPosition);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChoosePosition";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择职位";
            this.Load += new EventHandler(this.frmChoosePosition_Load);
            this.ResumeLayout(false);
        }
    }
}
