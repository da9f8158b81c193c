/*
 * Context-menu and toolbar handlers for the resume grid. They take either the selected grid rows
 * or the current tree node's name, parsed as a position id, and then open a dialog or rebuild a
 * SQL condition and refresh the grid. Several handlers share state with the rest of the partial
 * class: SearchCondition, the StatusType and StatusValue pair, and the row selection. Dialogs that
 * change data raise events, and the handlers for those events re-run ShowResumeInfo or
 * InitTreeAndContextMenuAndCombobox so the view catches up.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Collections.Generic;

using Quavorio.Framework.Database;
using Quavorio.Framework;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using Microsoft.Office.Interop.Outlook;
using Quavorio.Mail.Common;
using Quavorio.Model;

using Microsoft.Office.Interop.Word;
using Exception = System.Exception;

namespace Quavorio.Resume
{
    public partial class frmResume : UserControl
    {
        public delegate void AnalyzeExcelCompleteDelegate(string str);
        public delegate void AnalyzeFileCompleteDelegate(string str);
        public delegate void AnalyzeMailCompleteDelegate(string str);
        public delegate void AnalyzeOutlookMailCompleteDelegate(string str);
        public delegate void MailReceiveHandler(string str, bool result);
        public delegate void NodeTextChangedHandler(int positionId);

        /// <summary>
        /// Lists active resumes (resumestatus=1) under the current position whose name and birthday
        /// pair occurs more than once in that position. For example, two rows with the same name
        /// and birthday under position 5 both match, while a unique row does not.
        /// </summary>
        private void btnFilter1_Click(object sender, EventArgs e)
        {
            // CurrentNode.Name must hold a numeric position id; otherwise Convert.ToInt32 throws.
            int id = Convert.ToInt32(CurrentNode.Name);
            string httpCondition = " inner join (select name,birthday from vbasicinfolist where resumestatus=1 and positionid ="
                + id + " group by name,birthday having count(*)>1) a on vbasicinfolist.name=a.name and vbasicinfolist.birthday=a.birthday" +
                " where resumestatus=1 and positionid =" + id;
            // Stored in SearchCondition so later calls reuse the same filter.
            SearchCondition = httpCondition;
            Calculate(SearchCondition);
            // "limit 0,N" is an offset/count limit, so only the first RunStatus.ResumeCount
            // matching rows are bound.
            BindData(SearchCondition + " limit 0," + CommonLibrary.Common.RunStatus.ResumeCount);
            SetColumnsSortMode();
            ShowResumeInfo();

        }

        /// <summary>
        /// Builds a WHERE fragment for active resumes of the current position that fail at least
        /// one stated requirement. Example: Sex "男", Edulevel 3 and Exe 0 under position 7 give
        /// "resumestatus=1 and positionid=7 and (sex&lt;&gt;'男' or edulevel&lt;3)".
        /// </summary>
        private string PositionNeeds
        {
            get
            {
                Quavorio.Model.Position hp = new Quavorio.Model.Position();
                int Hid = Convert.ToInt32(CurrentNode.Name);
                hp = hp.FindByID(Hid) as Quavorio.Model.Position;
                string condition = "resumestatus=" + 1 + " and positionid=" + Hid + " and (";
                string t = "";
                if (hp != null)
                {
                    // The literal value "性别" counts as no sex requirement, as does 0 for education
                    // and experience.
                    if (hp.Sex != "性别")
                    {
                        // Null becomes an empty string. Backslashes are doubled and single quotes
                        // doubled so the value stays inside the quoted SQL literal.
                        t = t + "sex<>'" + (hp.Sex ?? "").Replace("\\", "\\\\").Replace("'", "''") + "' or ";
                    }
                    if (hp.Edulevel != 0)
                    {
                        t = t + "edulevel<" + hp.Edulevel + " or ";
                    }
                    if (hp.Exe != 0)
                    {
                        t = t + "experience<" + hp.Exe + " or ";
                    }
                }
                if (t != "")
                {
                    // Strips the trailing " or " (four characters) left by the last appended
                    // clause.
                    t = t.Remove(t.Length - 4, 4);
                    condition = condition + t + ")";
                }
                else condition = "resumestatus=" + 1 + " and positionid=" + Hid + " and 1=0";
                return condition;
            }
        }

        private void btnExportr_Click(object sender, EventArgs e)
        {
            // EndEdit commits any pending cell edit before the selection is read.
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            List<int> list = new List<int>();
            foreach (DataGridViewRow dgvr in this.dataGridViewX1.SelectedRows)
            {
                // Every selected row's id is collected, so the export covers a multi-row
                // selection.
                list.Add(Convert.ToInt32(dgvr.Cells["id"].Value));
            }
            new frmExport() { ListId = list }.ShowDialog();
        }




        private void gridMail_Click(object sender, EventArgs e)
        {
            Mail.frmNewMail frm = new Quavorio.Mail.frmNewMail();
            frm.MailState = Quavorio.Mail.Common.MailStatus.New;
            // Uses the first selected row's email cell as the recipient.
            string Address = dataGridViewX1.SelectedRows[0].Cells["email"].Value.ToString();
            frm.MailAddress =Address ;
            frm.ShowDialog();
        }

        /// <summary>
        /// Needs exactly one selected row, whose mobilephone value is passed to the message dialog.
        /// </summary>
        private void gridMsg_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            dataGridViewX1.EndEdit();
            if (dataGridViewX1.SelectedRows.Count > 1)
            {
                MessageBoxEx.Show("只能选择一条简历进行操作");
                return;
            }
            string contact = dataGridViewX1.SelectedRows[0].Cells["mobilephone"].Value.ToString();
            new frmGridNoticeMsg() { Contact = contact }.ShowDialog();
        }

        private void btnPositionHBr_Click(object sender, EventArgs e)
        {
            frmPositionHB frmhb = new frmPositionHB();
            // When the dialog raises OnPositionHB, the tree, context menu and combo box are
            // rebuilt.
            frmhb.OnPositionHB += new frmPositionHB.PositionHBHandler(positionhb_OnPositionHB);
            frmhb.ShowDialog();
        }

        private void positionhb_OnPositionHB()
        {
            InitTreeAndContextMenuAndCombobox();
        }

        /// <summary>
        /// Decides whether the grid menu opens at all, and which single-resume items are enabled.
        /// </summary>
        private void contextGrid_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            if (dataGridViewX1.SelectedRows.Count > 1)
            {
                bool b = false;
                foreach (DataGridViewRow dgvr in dataGridViewX1.SelectedRows)
                {
                    // Rows without an id are deselected, so later handlers only see rows that hold
                    // data.
                    if (dgvr.Cells["id"].Value != null) { b = true; }
                    else dgvr.Selected = false;
                }
                //没有则禁用菜单
                if (!b)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // Interview, notice and evaluation act on one resume, so they are turned off
                    // for a multi-row selection.
                    gridInterviewr.Enabled = false;
                    gridNoticer.Enabled = false;
                    gridValue.Enabled = false;
                }
            }
            else
            {
                //如果当前行没有数据，禁止操作
                if (dataGridViewX1.SelectedRows[0].Cells["id"].Value == null) { e.Cancel = true; return; }
                else
                {
                    // These items are re-enabled here because an earlier multi-row popup may have
                    // left them disabled.
                    gridInterviewr.Enabled = true;
                    gridNoticer.Enabled = true;
                    gridValue.Enabled = true;
                }
            }
        }

        private void buStatistics_Click(object sender, EventArgs e)
        {
            frmStatistics fs = new frmStatistics();
            fs.ShowDialog();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Opened with Show, not ShowDialog, so the schedule window does not block this
            // control.
            new Quavorio.Interview.frmSchedule().Show();
        }

        private void gridTranr_Click(object sender, EventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            dataGridViewX1.EndEdit();
            int positionId = 0;
            Quavorio.Mail.frmChoosePosition cp = new Quavorio.Mail.frmChoosePosition();
            if (cp.ShowDialog() == DialogResult.OK)
            {
                positionId = cp.PositionId;
            }
            // A position id of 0 means the choice dialog was cancelled or nothing was picked, so
            // no transfer happens.
            if (positionId == 0) return;
            //批量转移简历
            StatusType = "positionname";
            StatusValue = positionId;
            SetResumeStatus();
            SetPositionResumeCount();
        }

        private void btnNewvalue_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            if (dataGridViewX1.SelectedRows.Count > 1)
            {
                MessageBoxEx.Show("请选择一条记录进行操作");
                return;
            }
            frmValue fvalue = new frmValue();
            // After the evaluation dialog saves, OnUpdateRecord makes ShowResumeInfo refresh the
            // detail view.
            fvalue.OnUpdateRecord += new frmValue.UpdateRecordHandler(frmvalue_OnUpdateRecord);
            // The id comes from the single selected row. The checks above ensure exactly one row is selected.
            fvalue.ResumeId = Convert.ToInt32(dataGridViewX1.SelectedRows[0].Cells["id"].Value);
            fvalue.ShowDialog();

        }

        private void frmvalue_OnUpdateRecord()
        {
            ShowResumeInfo();
        }

        private void gridValue_Click(object sender, EventArgs e)
        {
            // Passes null for sender and e; btnNewvalue_Click never reads either.
            btnNewvalue_Click(null, null);
        }

    }
}
