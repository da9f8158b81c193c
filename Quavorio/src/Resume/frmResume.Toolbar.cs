using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quavorio.Framework.Database;
using Quavorio.Framework.Common;
using Quavorio.Model;
using System.Text.RegularExpressions;
using System.Threading;
using CommonLibrary;
using CommonLibrary.Forms;
using System.Data.SqlClient;
using System.IO;
using Quavorio.Resume.Common;
using System.Diagnostics;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using CommonLibrary.Common;
using System.Web.Services.Protocols;

namespace Quavorio.Resume
{
    public partial class frmResume : UserControl
    {
        #region 邮箱接收
        /// <summary>
        /// Pulls new applications from mail and releases the operation lock once the receive call
        /// returns, so other toolbar actions can run again.
        /// </summary>
        private void ImportFromQuavorioMail()
        {
            MailReceive mail = new MailReceive();
            mail.OnNodeTextChanged += new MailReceive.NodeTextChangedHandler(NodeTextChanged);
            mail.OnMailReceiveComplete += new MailReceive.MailReceiveCompleteHandler(mail_OnMailReceiveComplete);
            mail.Progressbar = this.progressbar;
            mail.Receive();
            progressbar.Text = "";
            // This must stay after Receive; clearing it earlier would let a second exclusive
            // operation start while mail is still being processed.
            RunStatus.OperatorLock = MutexOperator.None;
        }

        /// <summary>
        /// Raised once per imported application, so each call adds exactly one to that position's
        /// count in the main tree.
        /// </summary>
        private void NodeTextChanged(int positionId)
        {
            // An id of 0 carries no position, so there is no node to create or update.
            if (positionId == 0) return;
            // The event can arrive from the receiving thread, so it is re-posted to the tree's UI
            // thread; BeginInvoke does not wait for the tree update.
            if (treePosition.InvokeRequired)
            {
                NodeTextChangedHandler handler = new NodeTextChangedHandler(NodeTextChanged);
                treePosition.BeginInvoke(handler, new object[] { positionId });
            }
            else
            {
                lock (treePosition)
                {
                    // Nodes are keyed by the position id as text, and Find searches only direct
                    // children of the main node.
                    if (nodeMain.Nodes.Find(positionId.ToString(), false).Length == 0)
                    {
                        //如果是新职位，则增加新节点
                        Position p = new Position();
                        p = p.FindByID(positionId) as Position;

                        // A new position starts at "(1)" in the main branch because this call
                        // counts the application that triggered it.
                        Node node = new Node();
                        node.Name = positionId.ToString();
                        node.Text = p.PositionName + "(1)";
                        node.Tag = p.PositionName;
                        node.Image = Properties.Resources.folder;
                        node.ContextMenu = contextTree;

                        // The same position is also added to the rejected, hired and passed
                        // branches with "(0)"; only the main-branch node keeps the context menu.
                        nodeMain.Nodes.Insert(0, node);
                        Node back = node.Copy();
                        back.Text = p.PositionName + "(0)";
                        back.ContextMenu = null;
                        nodeBack.Nodes.Insert(0, back);
                        Node hire = node.Copy();
                        hire.Text = p.PositionName + "(0)";
                        hire.ContextMenu = null;
                        nodeHire.Nodes.Insert(0, hire);
                        Node pased = node.Copy();
                        pased.Text = p.PositionName + "(0)";
                        pased.ContextMenu = null;
                        nodePassed.Nodes.Insert(0, pased);

                        p.Dispose();
                        p = null;
                    }
                    else
                    {
                        // If the text holds no "(n)" part, the conversion throws and this
                        // increment is skipped.
                        try
                        {
                            Node node = nodeMain.Nodes.Find(positionId.ToString(), false)[0];
                            // Only the digits in the last pair of parentheses are taken, so a name
                            // that has brackets itself still yields the count. For "Dev(2)(5)" the
                            // match is 5 and the text becomes "Dev(2)(6)".
                            MatchCollection matchList = Regex.Matches(node.Text, @"(?<=\()\d*?(?=\))");
                            int count = Convert.ToInt32(matchList[matchList.Count - 1].Value);
                            // Tag holds the bare position name, which lets the text be rebuilt
                            // without parsing the name back out.
                            node.Text = node.Tag + "(" + (count + 1).ToString() + ")";
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when receiving ends; str is non-empty when mail was analysed, and result is false
        /// when there was no new mail.
        /// </summary>
        private void mail_OnMailReceiveComplete(string str, bool result)
        {
            if (this.InvokeRequired)
            {
                MailReceiveHandler handler = new MailReceiveHandler(mail_OnMailReceiveComplete);
                this.BeginInvoke(handler, new object[] { str, result });
            }
            else
            {
                // The position list is rebuilt newest first so positions created during import
                // show up.
                lock (cbPositionr)
                {
                    cbPositionr.Items.Clear();
                    Position p = new Position();
                    List<Position> plist = p.FindList(new string[] { "1=1 order by id desc" });
                    foreach (Position item in plist)
                    {
                        ComboBoxItem cbi = new ComboBoxItem();
                        cbi.Text = item.PositionName;
                        cbi.Tag = item.ID.ToString();
                        cbPositionr.Items.Add(cbi);
                    }
                    // The placeholder with tag "0" is inserted at index 0 and selected, so no real
                    // position is chosen by default.
                    ComboBoxItem cbOri = new ComboBoxItem();
                    cbOri.Text = "职位改变";
                    cbOri.Tag = "0";
                    cbPositionr.Items.Insert(0, cbOri);
                    cbPositionr.SelectedIndex = 0;
                }

                // The list is reloaded only when something was analysed.
                if (str != "")
                {
                    MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "邮件分析完毕", "确认");
                    ReBind();
                }

                if (result == false)
                {
                    MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "没有新邮件", "确认");
                }
            }
        }
        #endregion

        #region 工具栏
        private void btnTamplate_Click(object sender, EventArgs e)
        {
            frmRTamplate f = new frmRTamplate();
            f.ShowDialog();
        }

        /// <summary>
        /// Only one exclusive operation may run at a time; the shared OperatorLock tells them
        /// apart.
        /// </summary>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                RNT = Common.ResumeNoticeType.Receive;
                backThread = new Thread(new ThreadStart(GetRNoticeData));
                backThread.IsBackground = true;
                // The thread must be STA because GetRNoticeData shows a modal form on it.
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }

        /// <summary>
        /// Loads the applications that still need the chosen notice, then opens the sending dialog
        /// with them.
        /// </summary>
        private void GetRNoticeData()
        {
            // The lock is held only during the lookup and is released before the dialog opens.
            RunStatus.OperatorLock = MutexOperator.DataRead;
            progressbar.Value = progressbar.Maximum;
            progressbar.Text = "正在查找记录...";
            string condition = "";
            string text = "";
            switch (RNT)
            {
                case ResumeNoticeType.Receive:
                    // Each notice type pairs its "not yet sent" flag with one status code: 1 for
                    // receipt, 4 for hiring, 2 for rejection.
                    condition = "receivenotice=0 and resumestatus=1 order by id desc";
                    text = "收到简历通知";
                    break;
                case ResumeNoticeType.Hire:
                    condition = "hirenotice=0 and resumestatus=4 order by id desc";
                    text = "录用通知";
                    break;
                case ResumeNoticeType.Boult:
                    condition = "boultnotice=0 and resumestatus=2 order by id desc";
                    text = "淘汰通知";
                    break;
                default:
                    break;
            }
            // With an unknown type the condition stays empty.
            VBasicInfoList list = new VBasicInfoList();
            List<VBasicInfoList> noticeList = list.FindList(new string[] { condition });
            

            progressbar.Text = "";
            RunStatus.OperatorLock = MutexOperator.None;

            frmRNotice f = new frmRNotice();
            f.ResumeList = noticeList;
            noticeList = null;
            f.Text = text;
            f.Progressbar = this.progressbar;
            f.ResumeNoticeType = RNT;
            if (f.ShowDialog() == DialogResult.OK)
            {
                MessageBoxEx.Show(Control.FromHandle(this.Handle), "通知发送完毕", "确认");
                RunStatus.OperatorLock = MutexOperator.None;
                progressbar.Text = "";
            }
        }

        private void btnHire_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                RNT = Common.ResumeNoticeType.Hire;
                backThread = new Thread(new ThreadStart(GetRNoticeData));
                backThread.IsBackground = true;
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }

        private void btnBoultr_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                RNT = Common.ResumeNoticeType.Boult;
                backThread = new Thread(new ThreadStart(GetRNoticeData));
                backThread.IsBackground = true;
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }

        /// <summary>
        /// Rows without an id, such as the blank new row, are deselected so later loops only see
        /// real records.
        /// </summary>
        private void GetSelectedRows()
        {
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                if (row.Cells["id"].Value == null)
                {
                    row.Selected = false;
                }
            }
        }

        private void btnExportHtml_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            BackgroundWorker backworker = new BackgroundWorker();
            backworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerhtml_RunWorkerCompleted);
            backworker.DoWork += new DoWorkEventHandler(workerhtml_DoWork);
            progress = new frmCancelProgress();
            progress.CancelVisible = false;
            backworker.RunWorkerAsync();
            progress.ShowDialog(Control.FromHandle(RunStatus.MainFormPtr));
            progress = null;
        }

        private void workerhtml_DoWork(object sender, DoWorkEventArgs e)
        {
            BasicInfo info = new BasicInfo();
            Random random = new Random();
            string tmpPath = "";
            // Folder names take the form yyyyMMdd_NNNNN with a five-digit random suffix, drawn
            // again until the folder is new, so earlier exports are never overwritten.
            while (true)
            {
                tmpPath = Application.StartupPath
                       + "\\file\\" + DateTime.Now.ToString("yyyyMMdd") + "_" + random.Next(10000, 100000);
                if (!Directory.Exists(tmpPath))
                {
                    Directory.CreateDirectory(tmpPath);
                    break;
                }
            }
            int index = 0;
            foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
            {
                int id = Convert.ToInt32(row.Cells["ID"].Value);
                // The exported file is named from the number and name cells, followed by the last
                // four characters of the stored file path.
                string resumeId = row.Cells["no"].Value.ToString() + row.Cells["name"].Value.ToString();
                try
                {
                    // The short pause gives the progress dialog time to appear before its label is
                    // updated from the worker.
                    Thread.Sleep(200);
                    index++;
                    progress.lText.Invoke((MethodInvoker)delegate
                    {
                        progress.lText.Text = "第 " + index.ToString()
                            + " 份简历，共 " + dataGridViewX1.SelectedRows.Count;
                    });
                    info = info.FindByID(id) as BasicInfo;
                    if (info.FilePath != "")
                    {
                        File.Copy(Application.StartupPath + "\\file\\resume\\" + info.FilePath, tmpPath + "\\" + resumeId+info.FilePath.Substring(info.FilePath.Length-4,4),true);
                    }
                    else
                    {
                        // This only marks that at least one selected application has no original
                        // file; the completion handler then reports it once.
                        e.Result = "noresume";
                    }
                }
                catch
                {
                }
            }
            // The progress window and the question belong to the UI thread, so they are handled there.
            this.Invoke(new MethodInvoker(delegate
            {
                progress.Hide();
                progress = null;
                if (dataGridViewX1.SelectedRows.Count > 0)
                {
                    if (MessageBoxEx.Show(Control.FromHandle(this.Handle), "导出完毕，是否打开简历所在文件夹?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start("explorer.exe", tmpPath);
                    }
                }
            }));
        }

        private void workerhtml_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (progress != null)
            {
                progress.Hide();
                progress = null;
            }
            if (e.Error != null)
            {
            }
            else if (e.Cancelled)
            {
            }
            else
            {
                if (e.Result != null)
                {
                    if (e.Result.ToString() == "noresume")
                    {
                        MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "有几个简历没有原始简历，无法导出", "确认");
                    }
                }
            }
        }

        private void btnPosition_Click(object sender, EventArgs e)
        {
            frmPosition f = new frmPosition();
            f.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
            f.ShowDialog();
        }

        private void btnPositionInfo_Click(object sender, EventArgs e)
        {
            frmExportPosition f = new frmExportPosition();
            f.ShowDialog();
        }

        private void btnVisible_Click(object sender, EventArgs e)
        {
            bool visible = pOperates.Visible;
            pOperates.Visible = !visible;
            if (visible)
            {
                btnVisibler.Text = "显示工具栏";
            }
            else
            {
                btnVisibler.Text = "隐藏工具栏";
            }
        }
        #endregion

        #region 批量操作
        /// <summary>
        /// Applies StatusType and StatusValue, set by the clicked menu item, to every selected
        /// application.
        /// </summary>
        private void SetResumeStatus()
        {
            //选择的行与DataGridView之间如果有编辑操作，此处需要提交，保证数据更新改变了界面显示
            dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            // From five selected rows on, the update runs in the background behind a progress
            // dialog; fewer rows are updated directly on the UI thread.
            if (dataGridViewX1.SelectedRows.Count >= 5)
            {
                BackgroundWorker backworker = new BackgroundWorker();
                backworker.DoWork += new DoWorkEventHandler(statusworker_DoWork);
                backworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(statusworker_RunWorkerCompleted);
                progress = new frmCancelProgress();
                progress.CancelVisible = false;
                backworker.RunWorkerAsync();
                progress.ShowDialog(Control.FromHandle(RunStatus.MainFormPtr));
                progress = null;
            }
            else
            {
                foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
                {
                    int id = Convert.ToInt32(row.Cells["id"].Value);
                    UpdateResume(id, StatusType, StatusValue);
                }
            }
            // The page, the tree counts and the detail panel are refreshed after either path,
            // since status changes move applications between branches.
            ReBindCurrentPageData();
            SetPositionResumeCount();
            ShowResumeInfo();
        }

        /// <summary>
        /// Works through the same selection on the worker thread; the label update is marshalled
        /// with Invoke.
        /// </summary>
        private void statusworker_DoWork(object sender, DoWorkEventArgs e)
        {
            int index = 0;
            Thread.Sleep(200);
            foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
            {
                index++;
                progress.lText.Invoke((MethodInvoker)delegate
                {
                    progress.lText.Text = "第 " + index.ToString()
                            + " 份简历，共 " + dataGridViewX1.SelectedRows.Count;
                });
                int id = Convert.ToInt32(row.Cells["id"].Value);
                UpdateResume(id, StatusType, StatusValue);
            }
        }

        private void statusworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (progress != null)
            {
                progress.Hide();
                progress = null;
            }
            if (e.Error != null)
            {
            }
            else if (e.Cancelled)
            {
            }
        }
        #endregion

        #region 搜索简历
        /// <summary>
        /// The total is recalculated for paging before the first page is loaded.
        /// </summary>
        private void BindDataWithCondition()
        {
            GetSearchCondition();
            Calculate(SearchCondition); 
            // "limit offset,count": page p starts at (p-1)*ResumeCount, so with 20 rows per page,
            // page 3 is "limit 40,20".
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.ResumeCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
        }
        #endregion

        private void btnFirst_Click(object sender, EventArgs e)
        {
            btnNext.Enabled = true; btnLast.Enabled = true;
            btnFirst.Enabled = false; btnPre.Enabled = false;
            currentPage = 1;
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.ResumeCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            lIndex.Text = "1/" + pageCount.ToString();
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            btnNext.Enabled = true; btnLast.Enabled = true;
            // Checked before the decrement: leaving page 2 lands on page 1, so first/previous are
            // disabled.
            if (currentPage == 2)
            {
                btnFirst.Enabled = false; btnPre.Enabled = false;
            }
            currentPage--;
            BindData(SearchCondition + " order by id desc limit " + (currentPage - 1) * RunStatus.ResumeCount + "," + RunStatus.ResumeCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            lIndex.Text = currentPage.ToString() + "/" + pageCount.ToString();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // currentPage still holds the page being left, so currentPage*ResumeCount is the
            // offset of the next page; the counter rises afterwards.
            BindData(SearchCondition + " order by id desc limit " + currentPage * RunStatus.ResumeCount + "," + RunStatus.ResumeCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            btnFirst.Enabled = true; btnPre.Enabled = true;
            // When the page being left is pageCount-1, the one being loaded is the last.
            if (currentPage == pageCount - 1)
            {
                btnNext.Enabled = false; btnLast.Enabled = false;
            }
            currentPage++;
            lIndex.Text = currentPage.ToString() + "/" + pageCount.ToString();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            btnFirst.Enabled = true; btnPre.Enabled = true;
            btnNext.Enabled = false; btnLast.Enabled = false;
            currentPage = pageCount;
            BindData(SearchCondition + " order by id desc limit " + (pageCount - 1) * RunStatus.ResumeCount + "," + RunStatus.ResumeCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            lIndex.Text = pageCount.ToString() + "/" + pageCount.ToString();
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                row.Selected = false;
                if (row.Cells["id"].Value != null)
                    row.Selected = true;
            }
        }

        /// <summary>
        /// The menu item's Tag chooses which field changes and its Text is the new value.
        /// </summary>
        private void ChangeResumeStatusAndTag(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            StatusType = item.Tag.ToString();
            StatusValue = item.Text;
            SetResumeStatus();
        }

        private void gridInterview_Click(object sender, EventArgs e)
        {
            btnNewInterview_Click(null, null);
        }

        /// <summary>
        /// Outside the deleted branch, delete goes through btnDel_Click; only there are records
        /// removed for good.
        /// </summary>
        private void gridDel_Click(object sender, EventArgs e)
        {
            if (CurrentNode.Name != "nodeDel")
            {
                btnDel_Click(null, null);
                return;
            }
            dataGridViewX1.EndEdit();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            if (MessageBoxEx.Show("确认删除?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BasicInfo info = new BasicInfo();
                Valuation val = new Valuation();
                Model.Interview interview = new Model.Interview();
                
                foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
                {
                    int resumeId = Convert.ToInt32(row.Cells["id"].Value);
                    info = info.FindByID(resumeId) as BasicInfo;
                    try
                    {
                        // Valuations and interviews are removed first, then the original file,
                        // then the application itself. A failure skips the rest for that row only.
                        val.Delete("resumeid=" + resumeId);
                        interview.Delete("resumeid=" + resumeId);
                        if (info.FilePath != "") File.Delete(Application.StartupPath + "\\file\\resume\\" + info.FilePath);
                        info.Delete(resumeId);
                    }
                    catch
                    {
                    }
                }
                ReBindCurrentPageData();
                ShowResumeInfo();
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
                return;
            }
            foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
            {
                int id = Convert.ToInt32(row.Cells["id"].Value);
                // The row's current status is passed on for the restore.
                string status = row.Cells["status"].Value.ToString();
                UpdateResume(id, "restore", status);
            }
            ReBindCurrentPageData();
            SetPositionResumeCount();
        }
        #region 右键树菜单操作
        private void treeEdit_Click(object sender, EventArgs e)
        {
            frmPosition f = new frmPosition();
            f.PositionId = Convert.ToInt32(CurrentNode.Name);
            f.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
            f.ShowDialog();
        }
        private void frm_OnUpdatePosition()
        {
            InitTreeAndContextMenuAndCombobox();
        }

        private void btnNewPosition_Click(object sender, EventArgs e)
        {
            btnPosition_Click(null, null);
        }

        /// <summary>
        /// A position that still has applications cannot be deleted.
        /// </summary>
        private void btnDelPosition_Click(object sender, EventArgs e)
        {
            int positionId = Convert.ToInt32(CurrentNode.Name);
            BasicInfo info = new BasicInfo();
            if (info.Exist("positionId=" + positionId))
            {
                MessageBoxEx.Show("该职位下有简历,不能删除");
                return;
            }
            if (MessageBoxEx.Show("确认删除?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Position p = new Position();
                p.Delete(positionId);
                InitTreeAndContextMenuAndCombobox();
            }
        }

        private void btnExportPosition_Click(object sender, EventArgs e)
        {
            btnPositionInfo_Click(null, null);
        }

        #endregion
        #region 筛选
        private void FilteByDate(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            foreach (ButtonItem btn in btnDater.SubItems)
            {
                btn.Checked = false;
            }
            item.Checked = true;
            // The "全部" item clears this filter, so the button shows its category label again.
            btnDater.Text = item.Text == "全部" ? "时间" : item.Text;
            BindDataWithCondition();
        }

        private void FilteByStatus(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            foreach (ButtonItem btn in btnStatusr.SubItems)
            {
                btn.Checked = false;
            }
            item.Checked = true;
            btnStatusr.Text = item.Text == "全部" ? "状态" : item.Text;
            BindDataWithCondition();
        }

        private void FilteByTag(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            foreach (ButtonItem btn in btnTagr.SubItems)
            {
                btn.Checked = false;
            }
            item.Checked = true;
            btnTagr.Text = item.Text == "全部" ? "标签" : item.Text;
            BindDataWithCondition();
        }

        private void FilteByEdulevel(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            foreach (ButtonItem btn in btnedu.SubItems)
            {
                btn.Checked = false;
            }
            item.Checked = true;
            btnedu.Text = item.Text == "全部" ? "学历" : item.Text;
            BindDataWithCondition();
        }

        private void FilteByExperience(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            foreach (ButtonItem btn in btnexp.SubItems)
            {
                btn.Checked = false;
            }
            item.Checked = true;
            btnexp.Text = item.Text == "全部" ? "工作经验" : item.Text;
            BindDataWithCondition();
        }

        private void FilteByAge(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            foreach (ButtonItem btn in btnage.SubItems)
            {
                btn.Checked = false;
            }
            item.Checked = true;
            btnage.Text = item.Text == "全部" ? "年龄" : item.Text;
            BindDataWithCondition();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Resets the search to the position condition alone, discarding other filters.
            SearchCondition = PositionNeeds;
            ReBind();
         }
        #endregion
    }
}
