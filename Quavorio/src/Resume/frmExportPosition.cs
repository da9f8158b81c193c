using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quavorio.Model;
using Quavorio.Resume.Common;

namespace Quavorio.Resume
{
    /// <summary>
    /// 选择职位并导出为Excel表
    /// </summary>
    public class frmExportPosition : Form
    {
        private CheckedListBox clbPosition;
        private Button btnExport;
        private Button btnCancel;

        public frmExportPosition()
        {
            InitializeComponent();
            Position position = new Position();
            List<Position> list = position.FindList("1=1 order by id desc");
            foreach (Position p in list)
            {
                clbPosition.Items.Add(p, true);
            }
            clbPosition.DisplayMember = "PositionName";
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            List<int> listId = new List<int>();
            foreach (Position p in clbPosition.CheckedItems)
            {
                listId.Add(p.ID);
            }
            if (listId.Count == 0)
            {
                MessageBox.Show("请选择要导出的职位");
                return;
            }
            // The company name heads the exported sheet.
            Sysinfo sysinfo = new Sysinfo();
            sysinfo = sysinfo.FindByID(1) as Sysinfo;
            ExcelCreator.ListId = listId;
            ExcelCreator.ExportPosition(sysinfo.Companyname);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.clbPosition = new CheckedListBox();
            this.btnExport = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.clbPosition.CheckOnClick = true;
            this.clbPosition.Location = new System.Drawing.Point(12, 12);
            this.clbPosition.Name = "clbPosition";
            this.clbPosition.Size = new System.Drawing.Size(260, 212);
            this.btnExport.Location = new System.Drawing.Point(116, 232);
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 232);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 267);
            this.Controls.Add(this.clbPosition);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "导出职位信息";
            this.ResumeLayout(false);
        }
    }
}
