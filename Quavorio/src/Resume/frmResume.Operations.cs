using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Quavorio.Resume.Common;
using Quavorio.Resume.Controls;
using Quavorio.Resume.Import;
using CommonLibrary.Common;
using CommonLibrary.Forms;
using Quavorio.Framework.Outlook;
using Quavorio.Model;

namespace Quavorio.Resume
{
    /// <summary>
    /// 简历主窗口
    /// </summary>
    public partial class frmResume : UserControl
    {
        #region Functions

        #region grid

        /// <summary>
        /// 当选中单元格是简历标题栏时显示简历详细信息
        /// </summary>
        private void ShowResumeInfo()
        {
            // A null id, such as on a row with no data, leaves the detail panel unchanged.
            if (dataGridViewX1.Rows[CurrentRowIndex].Cells["id"].Value != null)
            {
                int id = Convert.ToInt32(dataGridViewX1.Rows[CurrentRowIndex].Cells["id"].Value);

                ucResumeInfo1.ResumeId = id;
                ucResumeInfo1.ShowTab();
            }
        }

        /// <summary>
        /// 设置可排序的列排序标记
        /// </summary>
        private void SetColumnsSortMode()
        {
            //设置可排序的列排序标记
            foreach (DataGridViewColumn c in dataGridViewX1.Columns)
            {
                // The Tag stores each column's last sort direction for the header-click handler.
                // Resetting it makes the next click start from descending again.
                c.Tag = SortOrder.None;
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        #endregion

        #region 简历操作

        private void ReBind()
        {
            Calculate(SearchCondition);
            // A fresh search always starts from the first page of newest ids, which is why
            // CurrentRowIndex is reset to 0.
            BindData(SearchCondition
                + " order by id desc limit 0," 
                + RunStatus.ResumeCount.ToString());
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            // Setting a current cell needs at least one row; an empty result leaves no selection.
            if(dataGridViewX1.Rows.Count>0)
            {
                dataGridViewX1.CurrentCell = dataGridViewX1.Rows[0].Cells["no"];
            }

        }
        private void ReBindCurrentPageData()
        {
            int beforeCount = currentPage;
            // The counts are captured before recounting, so that a delete which removes the last
            // page can be detected.
            int beforePageCount = pageCount;
            GetDataCountAndPageCount(SearchCondition);
            // If the page count is unchanged, stay on the same page. If it changed, step back one
            // page unless already on page 1. For example, 21 resumes at 10 per page give 3 pages.
            // Deleting one on page 3 leaves 2 pages, so the view moves to page 2.
            if (pageCount == beforePageCount)
            {
                currentPage = beforeCount;
            }
            else
            {
                if (beforeCount != 1)
                {
                    currentPage = beforeCount - 1;
                }
            }
            // The offset skips the earlier pages. Page 3 with ResumeCount 10 gives "limit 20, 10".
            BindData(SearchCondition
            + " order by id desc limit "
            + ((currentPage - 1) * RunStatus.ResumeCount).ToString()
            + ", "
            + RunStatus.ResumeCount);
            SetColumnsSortMode();
            // Buttons are only disabled here and never re-enabled, so their earlier state carries
            // over.
            if (currentPage == 1)
            {
                btnFirst.Enabled = false;
                btnPre.Enabled = false;
            }
            if (pageCount == 1)
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            if (dataCount != 0)
            {
                lResult.Text = "共" + dataCount.ToString() + "份简历";
                // CurrentRowIndex may point past the end of a page that now has fewer rows. In
                // that case no current cell is set.
                try
                {
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[CurrentRowIndex].Cells["no"];
                }
                catch
                {

                }
            }
            else
            {
                lResult.Text = "共0份简历";
            }
            lIndex.Text = currentPage.ToString()
                + "/"
                + pageCount.ToString();
        }

        /// <summary>
        /// 更新简历信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        private void UpdateResume(int id, string type,object value)
        {
            // FindByID replaces this instance, which serves only to make the lookup.
            BasicInfo basicInfo = new BasicInfo();
            basicInfo = basicInfo.FindByID(id) as BasicInfo;

            // An unknown type changes nothing, but the record is still saved and disposed below.
            switch (type)
            {
                case "tag":
                    basicInfo.Tag = value.ToString();
                    break;
                case "positionname":
                    basicInfo.PositionId = Convert.ToInt32(value);
                    break;
                case "status":
                    // Status holds the display text, and ResumeStatus below holds the numeric code
                    // that the list filters use. Any text that is not listed keeps its old
                    // ResumeStatus.
                    basicInfo.Status = value.ToString();//这样更新了数据库里查询出来的状态字段是不会改变的,因为在bingding里面绑定的是dataset
                    switch(value.ToString())
                    {
                        case "新简历":
                            basicInfo.ResumeStatus = 1;
                            break;
                        case "已通过筛选":
                            basicInfo.ResumeStatus = 5;
                            break;
                        case "已安排面试":
                            basicInfo.ResumeStatus = 5;
                            break;
                        case "面试完成":
                            basicInfo.ResumeStatus = 5;
                            break;
                        case "淘汰":
                            basicInfo.ResumeStatus = 2;
                            break;
                        case "录用":
                            basicInfo.ResumeStatus = 4;
                            break;
                        default:
                            break;
                    }
                    break;
                case "restore":
                    // A restore sets only the numeric ResumeStatus from the text value, and leaves
                    // the Status text as it was. The mapping must stay identical to the "status"
                    // case above.
                    switch (value.ToString())
                    {
                        case "新简历":
                            basicInfo.ResumeStatus = 1;
                            break;
                        case "已通过筛选":
                            basicInfo.ResumeStatus = 5;
                            break;
                        case "已安排面试":
                            basicInfo.ResumeStatus = 5;
                            break;
                        case "面试完成":
                            basicInfo.ResumeStatus = 5;
                            break;
                        case "淘汰":
                            basicInfo.ResumeStatus = 2;
                            break;
                        case "录用":
                            basicInfo.ResumeStatus = 4;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            basicInfo.Save();
            basicInfo.Dispose();
            basicInfo = null;
        }

        private bool DeleteResume(int id)
        {
            BasicInfo basicInfo = new BasicInfo();

            basicInfo = basicInfo.FindByID(id) as BasicInfo;
            // Code 3 marks a resume as being in the recycle bin. The bin node lists, and empties,
            // exactly the rows with resumestatus=3.
            basicInfo.ResumeStatus = 3;

            return basicInfo.Save();
        }

        #endregion

        #region Event

        

        /// <summary>
        /// 鼠标右键点击的时候选中此单元格
        /// 选中单元格的时候显示简历详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    // A right-click moves the current cell only when one row is selected, so a
                    // multi-row selection survives for the context menu.
                    if (dataGridViewX1.SelectedRows.Count == 1)
                    {
                        dataGridViewX1.CurrentCell = dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                if (e.Button == MouseButtons.Left)
                {
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                // Each click also refreshes the detail panel for the clicked row.
                CurrentRowIndex = e.RowIndex;

                int id = Convert.ToInt32(dataGridViewX1.Rows[e.RowIndex].Cells["id"].Value);
                ucResumeInfo1.ResumeId = id;
                ucResumeInfo1.ShowTab();
            }
        }

        /// <summary>
        /// 简历列表排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewX1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only programmatic-sort columns react. Sorting reorders just the ids currently shown
            // on this page; it does not sort across all results.
            if (dataGridViewX1.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                string allId = "";
                foreach (DataGridViewRow r in dataGridViewX1.Rows)
                {
                    if (r.Cells["id"].Value != null)
                    {
                        allId += r.Cells["id"].Value.ToString() + ",";
                    }
                }
                // An empty page has no ids, and nothing is sorted.
                if (allId.Length > 0)
                {
                    // Drops the trailing comma left by the loop above. For example, "5,3,9,"
                    // becomes "5,3,9".
                    allId = allId.Remove(allId.Length - 1, 1);

                    SortOrder order = (SortOrder)dataGridViewX1.Columns[e.ColumnIndex].Tag;
                    // A column whose Tag is None or Ascending switches to Descending, so the first
                    // click on a column sorts descending.
                    if (order == SortOrder.Descending)
                    {
                        order = SortOrder.Ascending;
                    }
                    else
                    {
                        order = SortOrder.Descending;
                    }
                    dataGridViewX1.Columns[e.ColumnIndex].Tag = order;
                    switch (order)
                    {
                        case SortOrder.Ascending:
                            dataGridViewX1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                            BindData(
                                "id in ("
                                + allId
                                + ") order by "
                                + dataGridViewX1.Columns[e.ColumnIndex].Name);
                            // The previous row index is kept after re-sorting, so the highlighted
                            // position may now hold a different resume.
                            dataGridViewX1.CurrentCell = dataGridViewX1.Rows[CurrentRowIndex].Cells["no"];
                            ShowResumeInfo();		
                            break;
                        case SortOrder.Descending:
                            dataGridViewX1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                            BindData(
                                "id in ("
                                + allId
                                + ") order by "
                                + dataGridViewX1.Columns[e.ColumnIndex].Name
                                + " desc");
                            dataGridViewX1.CurrentCell = dataGridViewX1.Rows[CurrentRowIndex].Cells["no"];
                            ShowResumeInfo();
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// 简历漏斗菜单点击事件
        /// （新建简历）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewResumer_Click(object sender, EventArgs e)
        {
            // Importing or creating resumes needs at least one position. The user must create one
            // and confirm with OK, or the action is abandoned.
            if (CheckPosition() == false)
            {
                MessageBoxEx.Show("当前无职位，请新建职位");
                frmPosition frm = new frmPosition();
                frm.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
            frmNewResume f = new frmNewResume();
            f.OnAddNewRecord += new frmNewResume.AddNewRecordHandler(frmnewresume_OnAddNewRecord);
            f.ShowDialog();
        }

        private void frmnewresume_OnAddNewRecord()
        {
            ReBind();
            SetPositionResumeCount();
        }

        /// <summary>
        /// 简历漏斗菜单点击事件
        /// （从Excel导入）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewResumer1_Click(object sender, EventArgs e)
        {
            // Only one long-running import may run at a time, and RunStatus.OperatorLock guards
            // this across the application.
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                //检查是否有职位
                if (CheckPosition() == false)
                {
                    MessageBoxEx.Show("当前无职位，请新建职位");
                    frmPosition frm = new frmPosition();
                    frm.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
                    if (frm.ShowDialog() != DialogResult.OK) return;
                }

                backThread = new Thread(new ThreadStart(ImportFromExcel));
                backThread.IsBackground = true;
                // Import dialogs run on their own background thread. STA is required there to show
                // forms and use COM. IsBackground lets the application exit without waiting for
                // it.
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }
        private void ImportFromExcel()
        {
            frmNewResumeFromExcel frmexcel = new frmNewResumeFromExcel();
            frmexcel.OnAfterAnalyze += new frmNewResumeFromExcel.AfterAnalyzeHandler(NodeTextChanged);
            frmexcel.OnAnalyzeExcelComplete += new frmNewResumeFromExcel.AnalyzeExcelCompleteHandler(frmexcel_OnAnalyzeExcelComplete);
            frmexcel.Progressbar = progressbar;
            if (frmexcel.ShowDialog() == DialogResult.OK)
            {
                if (frmexcel.SQL != "")
                {
                    MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "Excel导入完毕", "确认");
                }
                // The lock and progress text are reset only when the Excel dialog returns OK.
                RunStatus.OperatorLock = MutexOperator.None;
                progressbar.Text = "";
            }      
        }

        private void frmexcel_OnAnalyzeExcelComplete(string str)
        {
            // Completion events are raised from the import thread. The handler re-enters on the UI
            // thread before touching the grid.
            if (this.InvokeRequired)
            {
                AnalyzeExcelCompleteDelegate ad = new AnalyzeExcelCompleteDelegate(frmexcel_OnAnalyzeExcelComplete);
                this.BeginInvoke(ad, new object[] { str});
            }
            else
            {
                // An empty string means nothing was imported, so the list is not rebound.
                if (str != "")
                {
                    ReBind();
                }
            }
        }

        /// <summary>
        /// 简历漏斗菜单点击事件
        /// （删除简历）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            GetSelectedRows();
            
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
            }
            else
            {
                if (MessageBoxEx.Show("确认删除?"
                    , "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The progress dialog is created before the worker starts, because DoWork
                    // writes to it. ShowDialog then blocks this handler until RunWorkerCompleted
                    // hides it, so the rebind below runs after deletion finishes.
                    BackgroundWorker delworker = new BackgroundWorker();
                    delworker.DoWork += new DoWorkEventHandler(delworker_DoWork);
                    delworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delworker_RunWorkerCompleted);
                    progress = new frmCancelProgress();
                    // The delete cannot be cancelled.
                    progress.CancelVisible = false;

                    delworker.RunWorkerAsync();
                     
                    progress.ShowDialog(Control.FromHandle(RunStatus.MainFormPtr));

                    progress = null;

                    // The rebind may step back a page when the delete emptied the last one.
                    ReBindCurrentPageData();
                    SetPositionResumeCount();
                    ShowResumeInfo();
                }
            }
        }
        private void delworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (progress != null)
            {
                progress.Hide();
                // Setting progress to null here tells the click handler that the dialog has
                // already closed.
                progress = null;
            }

            if (e.Error != null)
            {
                MessageBoxEx.Show(e.Error.Message);
            }
        }
        private void delworker_DoWork(object sender, DoWorkEventArgs e)
        {
            BasicInfo basicInfo = new BasicInfo();
            // In the recycle-bin node, a delete removes every binned resume permanently. Elsewhere
            // it only moves the selected rows to the bin.
            if (CurrentNode.Name == "nodeDel")
            {
                //清空“回收站”

                MethodInvoker m = null;
                List<BasicInfo> list = basicInfo.FindList(new string[] { "resumestatus=" + 3});
                Valuation valuation = new Valuation();
                Quavorio.Model.Interview interview = new Quavorio.Model.Interview();
                // The pause gives the modal progress dialog time to appear before Invoke is called
                // on its label.
                System.Threading.Thread.Sleep(200);
                for (int index = 0; index < list.Count;index++)
                {
                    // Invoke runs synchronously, so the label shows the current index before that
                    // item is deleted.
                    progress.lText.Invoke(m = delegate
                    {
                        progress.lText.Text = string.Format("正在删除第{0}/{1}个简历...", index + 1, list.Count);
                    });
                    try
                    {
                        // The related valuations, interviews and stored file are removed before
                        // the resume row itself. If one resume fails, the loop skips it and
                        // continues with the next.
                        valuation.Delete("resumeid=" + list[index].ID);
                        interview.Delete("resumeid=" + list[index].ID);
                        if (list[index].FilePath != "") File.Delete(Application.StartupPath + "\\file\\resume\\" + list[index].FilePath);
                        list[index].Delete();//删除简历数据
                    }
                    catch
                    {
                        
                    }
                }
            }
            else
            {
                MethodInvoker m = null;
                System.Threading.Thread.Sleep(200);
                int count = 0;
                foreach (DataGridViewRow row in dataGridViewX1.SelectedRows)
                {
                    // Invoke runs synchronously, so the closure reads count before the next
                    // iteration changes it.
                    count++;
                    progress.lText.Invoke(m = delegate
                    {
                        progress.lText.Text = string.Format("正在删除第{0}/{1}个简历...", count, dataGridViewX1.SelectedRows.Count);
                    });
                    int id = Convert.ToInt32(row.Cells["ID"].Value);
                    // Each selected resume is set to status 3, the recycle bin, and nothing is
                    // deleted from disk here.
                    basicInfo = basicInfo.FindByID(id) as BasicInfo;
                    basicInfo.ResumeStatus = 3;
                    basicInfo.Save();
                }
            }

        }
        #endregion
        /// <summary>
        /// 简历漏斗菜单点击事件
        /// （搜索简历）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (search == null || search.IsDisposed)
            {
                search = new frmSearch();
                search.OnSearch += new frmSearch.SearchConditionHandler(search_OnSearch);
                search.Owner = this.FindForm();

                search.Show(sender as BaseItem, true);
            }
        }
        /// <summary>
        /// 搜索简历
        /// </summary>
        /// <param name="strWhere"></param>
        private void search_OnSearch(string strWhere, ResumeType rTYPE)
        {
            // An empty condition is ignored, and the previous search stays in effect.
            if (strWhere == "") return;
            SearchCondition = strWhere;
            RTYPE = rTYPE;

            // Interview scheduling is offered only for the Edit resume type.
            switch (rTYPE)
            {
                case ResumeType.Edit:
                    btnNewInterviewr.Enabled = true;
                    gridInterviewr.Visible = true;
                    break;
                default:
                    btnNewInterviewr.Enabled = false;
                    gridInterviewr.Visible = false;
                    break;
            }

            Calculate(SearchCondition);
            BindData(SearchCondition
                + " order by id desc limit 0,"
                + RunStatus.ResumeCount.ToString());
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
        }

        /// <summary>
        /// 简历漏斗菜单点击事件
        /// （安排面试）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewInterview_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            GetSelectedRows();

            // Scheduling an interview needs exactly one selected resume.
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的简历");
            }
            else
            {
                if(dataGridViewX1.SelectedRows.Count>1)
                {
                    MessageBoxEx.Show("请选择一条记录进行操作");
                }
                else
                {
                    Quavorio.Interview.frmNewInterview frm = new Quavorio.Interview.frmNewInterview();
                    frm.OnRefreshForm += new Quavorio.Interview.frmNewInterview.RefreshForm(interview_OnRefreshForm);
                    frm.ResumeId = Convert.ToInt32(dataGridViewX1.SelectedRows[0].Cells["id"].Value);
                    frm.PositionId = Convert.ToInt32(dataGridViewX1.SelectedRows[0].Cells["positionid"].Value);
                    frm.ShowDialog();
                }
            }
        }

        private void interview_OnRefreshForm(string interviewtype)
        {
            // The selected row is read again here, because the dialog callback arrives after the
            // dialog closes.
            int resumeid = Convert.ToInt32(dataGridViewX1.SelectedRows[0].Cells["id"].Value);
            UpdateResume(resumeid, "status", "已安排面试");
            ReBindCurrentPageData();
            SetPositionResumeCount();
            ShowResumeInfo();
            
        }

        private void cbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 never applies a change. Only the later entries trigger a bulk position or
            // status update.
            if (cbPositionr.SelectedIndex != 0)
            {
                ComboBoxItem item = this.cbPositionr.SelectedItem as ComboBoxItem;
                StatusType = "positionname";
                StatusValue = item.Tag;
                SetResumeStatus();
                SetPositionResumeCount();
            }
        }

        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with positions, index 0 applies nothing.
            if (cbStatusr.SelectedIndex != 0)
            {
                StatusType = "status";
                StatusValue = this.cbStatusr.SelectedItem.ToString();
                SetResumeStatus();
            }
        }

        #endregion

        /// <summary>
        /// 是否有新建职位
        /// </summary>
        /// <returns></returns>
        
        private bool CheckPosition()
        {
            Position position = new Position();
            // "1=1" counts every position row. Zero rows means no position exists yet.
            if (position.GetRowCount(new string[] { "1=1" }) == 0) return false;
            return true;
        }

        /// <summary>
        /// 为进度条赋值
        /// </summary>
        public ProgressBarItem Progressbar
        {
            set { progressbar = value; }
            get { return progressbar; }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                //检查是否有职位
                if(CheckPosition()==false)
                {
                    MessageBoxEx.Show("当前无职位，请新建职位");
                    frmPosition frm = new frmPosition();
                    frm.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
                    if (frm.ShowDialog() != DialogResult.OK) return;
                }
                frmFolder frmfolder = new frmFolder();
                if (frmfolder.ShowDialog() == DialogResult.OK)
                {
                    // The position and folder are stored in fields because ThreadStart takes no
                    // arguments.
                    file_positionId = frmfolder.positionId;
                    file_folder = frmfolder.SelectedFolder;

                    backThread = new Thread(new ThreadStart(ImportFromFile));
                    backThread.IsBackground = true;
                    backThread.SetApartmentState(ApartmentState.STA);
                    backThread.Start();
                }
            }
        }
        private void ImportFromFile()
        {
            File2Resume f2r = new File2Resume();
            f2r.OnAnalyzeComplete += new File2Resume.AnalyzeFileCompleteHandler(fr_OnAnalyzeFileComplete);
            f2r.OnAnalyzeOneFile += new File2Resume.AnalyzeOneFileHandler(NodeTextChanged);
            f2r.PositionId = file_positionId;
            f2r.Folder = file_folder;

            f2r.Progressbar = progressbar;
            f2r.F2R();
        }


        private void fr_OnAnalyzeFileComplete(string str)
        {
            if(this.InvokeRequired)
            {
                AnalyzeFileCompleteDelegate cd = new AnalyzeFileCompleteDelegate(fr_OnAnalyzeFileComplete);
                this.BeginInvoke(cd, new object[]{str});
            }
            else
            {
                if (str != "")
                {
                    MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "本地文件导入完毕", "确认");
                    ReBind();
                }
            }            
        }

        private void btnOutlook_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else if (OpenOutlook)
            {
                MessageBoxEx.Show("您已经打开了Outlook");
            }
            else
            {
                //检查是否有职位
                if (CheckPosition() == false)
                {
                    MessageBoxEx.Show("当前无职位，请新建职位");
                    frmPosition frm = new frmPosition();
                    frm.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
                    if (frm.ShowDialog() != DialogResult.OK) return;
                }

                // Outlook is started before the import thread opens its dialog. The short sleep
                // gives it time to start.
                OutlookInit.Init();
                Thread.Sleep(200);
                backThread = new Thread(new ThreadStart(ImportFromOutlookMail));
                backThread.Name = "outlook";
                backThread.IsBackground = true;
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }
        private void ImportFromOutlookMail()
        {
            // The flag is cleared only when the dialog returns OK. Any other result leaves further
            // Outlook imports refused.
            OpenOutlook = true;
            frmOutlookNew frmoutlook = new frmOutlookNew();
            frmoutlook.Progressbar = progressbar;
            frmoutlook.OnAnalyzeOneOutlookMail += new frmOutlookNew.AnalyzeOneOutlookMailHandler(NodeTextChanged);
            frmoutlook.OnAnalyzeOutlookMailComplete += new frmOutlookNew.AnalyzeOutlookMailCompleteHandler(outlook_OnAnalyzeOutlookMailComplete);
            if (frmoutlook.ShowDialog() == DialogResult.OK)
            {
                OpenOutlook = false;
            }
        }
        private void outlook_OnAnalyzeOutlookMailComplete(string str)
        {
            if (this.InvokeRequired)
            {
                AnalyzeOutlookMailCompleteDelegate cd = new AnalyzeOutlookMailCompleteDelegate(outlook_OnAnalyzeOutlookMailComplete);
                this.BeginInvoke(cd, new object[] { str });
            }
            else
            {
                if (str != "")
                {
                    MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "Outlook邮件导入完毕", "确认");
                    ReBind();
                }
            }
            
        }

        private void btnOutlookExpress_Click(object sender, EventArgs e)
        {
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                //检查是否有职位
                if (CheckPosition() == false)
                {
                    MessageBoxEx.Show("当前无职位，请新建职位");
                    frmPosition frm = new frmPosition();
                    frm.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
                    if (frm.ShowDialog() != DialogResult.OK) return;
                }
                backThread = new Thread(new ThreadStart(ImportFromOEMail));
                backThread.IsBackground = true;
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }
        private void ImportFromOEMail()
        {
            // This import sets the shared lock itself. Both the normal path and the error path
            // reset it, so a failure does not leave other imports blocked.
            RunStatus.OperatorLock = MutexOperator.ResumeImport;
            // The bar is filled to its maximum while the mails are read, because no per-item
            // progress is known yet.
            progressbar.Value = progressbar.Maximum;
            progressbar.Text = "正在读取Outlook Express邮件...";
            try
            {
                frmOE frmoe = new frmOE();
                frmoe.Progressbar = progressbar;
                if (frmoe.ShowDialog(Control.FromHandle(RunStatus.MainFormPtr)) == DialogResult.OK)
                {
                    Mail2Resume mr = new Mail2Resume();
                    mr.Progressbar = progressbar;
                    mr.MailList = frmoe.MailList;
                    mr.MailType = "oe";
                    mr.OnAnalyzeMailComplete += new Mail2Resume.AnalyzeMailCompleteHandler(mr_OnAnalyzeMailComplete);
                    mr.OnAnalyzeOneMail += new Mail2Resume.AnalyzeOneMailHandler(NodeTextChanged);
                    mr.M2R();
                }
                RunStatus.OperatorLock = MutexOperator.None;
                progressbar.Text = "";
            } 
            catch (Exception ex)
            {
                MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), ex.Message, "出错啦...");
                RunStatus.OperatorLock = MutexOperator.None;
                progressbar.Text = "";
            }
        }

        private void mr_OnAnalyzeMailComplete(string str)
        {
            if (this.InvokeRequired)
            {
                AnalyzeMailCompleteDelegate cd = new AnalyzeMailCompleteDelegate(mr_OnAnalyzeMailComplete);
                this.BeginInvoke(cd, new object[] { str });
            }
            else
            {

                if (str != "")
                {
                    MessageBoxEx.Show(Control.FromHandle(RunStatus.MainFormPtr), "Outlook Express邮件导入完毕", "确认");
                    ReBind();
                }
            }
        }
        private void btnHtml_Click(object sender, EventArgs e)
        {
            //检查是否有职位
            if (CheckPosition() == false)
            {
                MessageBoxEx.Show("当前无职位，请新建职位");
                frmPosition frm = new frmPosition();
                frm.OnUpdatePosition += new frmPosition.UpdatePositionHandler(frm_OnUpdatePosition);
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
            ExtendedWebBrowser2.frmWeb frmweb = new ExtendedWebBrowser2.frmWeb();
            if(frmweb.ShowDialog()==DialogResult.OK)
            {
                if(frmweb.SQL!="")
                {
                    ReBind();
                }
            }   
        }

        private void btnQuavorioMail_Click(object sender, EventArgs e)
        {
            #region 默认添加收信账户
            // With no mail account file, the account setup dialog is shown first.
            if (!File.Exists(Application.StartupPath + "\\mail\\Account.xml"))
            {
                Quavorio.Mail.frmConfig frmConfig = new Quavorio.Mail.frmConfig();
                frmConfig.ShowDialog();
            }
            #endregion

            // The file is checked again because the setup dialog may close without creating an
            // account. In that case the import does not start.
            if (File.Exists(Application.StartupPath + "\\mail\\Account.xml"))
            {
                if (RunStatus.OperatorLock != MutexOperator.None)
                {
                    MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
                }
                else
                {
                    backThread = new Thread(new ThreadStart(ImportFromQuavorioMail));
                    backThread.IsBackground = true;
                    backThread.SetApartmentState(ApartmentState.STA);
                    backThread.Start();
                }
            }
        }
    }
}
