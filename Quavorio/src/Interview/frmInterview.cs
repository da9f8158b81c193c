/*
 * Shows interview arrangements from the VInterview view in a paged grid and loads the selected
 * row's resume into the embedded UCResumeInfo panel. The position tree on the left and the date,
 * status and stage drop-downs on the toolbar are combined into one condition string held in
 * SearchCondition. Calculate counts the matching rows and sets up the page buttons, BindData loads
 * one page with "order by id desc limit offset,count", and ShowResumeInfo passes the resume id at
 * CurrentRowIndex to the panel. Status changes, deletions and new interviews act on the selected
 * grid rows, then call ReBindCurrentPageData and SetNodeDataCount so the page, the counts and the
 * tree labels follow the database. Deletion and the export with resumes run on a BackgroundWorker
 * behind a modal progress window, and notices run on their own STA thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Quavorio.Model;
using Quavorio.Resume.Common;
using Quavorio.Framework.Database;
using Quavorio.Resume.Controls;
using System.IO;
using System.ComponentModel;
using System.Threading;
using CommonLibrary.Forms;
using CommonLibrary.Common;

using DevComponents.AdvTree;
using Quavorio.Framework.UI;
using Quavorio.Resume;

namespace Quavorio.Interview
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class frmInterview : UserControl
    {
        /// <summary>
        /// 等待条
        /// </summary>
        private frmCancelProgress progress = null;        

        /// <summary>
        /// 线程
        /// </summary>
        private Thread backThread = null;

        /// <summary>
        /// 当前选中的面试安排类型
        /// </summary>
        private Node currentNode = null;

        /// <summary>
        /// 数据记录数量
        /// </summary>
        private int dataCount = 0;

        /// <summary>
        /// 分页数量
        /// </summary>
        private int pageCount = 0;

        /// <summary>
        /// 当前页
        /// </summary>
        private int currentPage = 1;

        /// <summary>
        /// 查询条件
        /// </summary>
        private string SearchCondition = "";

        /// <summary>
        /// 当前行索引
        /// </summary>
        private int CurrentRowIndex = 0;

        /// <summary>
        /// 状态栏ProgressBar
        /// </summary>
        private ProgressBarItem progressbar;

        /// <summary>
        /// The status-bar progress item is stored here and handed to the notice dialog in Notice,
        /// which clears its text once notices have been sent.
        /// </summary>
        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }
       
        /// <summary>
        /// The database connection string must be set before InitTree, because InitTree and
        /// SetNodeDataCount already query the database. The first load selects the root node,
        /// builds the condition from the designer's default filters, counts rows, binds page one
        /// and shows the first row's resume.
        /// </summary>
        public frmInterview()
        {
            InitializeComponent(); 
            
            LimitFun();

            // The database file is the one in the program's folder, as in the main window.
            DBEnvironment.ConnectionString = "Data Source=" + Path.Combine(Application.StartupPath, "Database.db");

            // The panel raises OnIndexChanged when it asks to step to the previous or next grid
            // row, and OnAfterOperate after it has changed data, so the grid can follow.
            ucResumeInfo1.OnIndexChanged+=new UCResumeInfo.IndexChangedHandler(ucResumeInfo1_OnIndexChanged);
            ucResumeInfo1.OnAfterOperate += new UCResumeInfo.AfterOperateHandler(ucResumeInfo1_OnAfterOperate);
            
            treePosition.NodeClick += new TreeNodeMouseEventHandler(treePosition_NodeClick);

            InitTree();
            currentNode = nodeMain;
            GetSearchCondition();
            Calculate(SearchCondition);
            // At startup every drop-down is on its "全部" item, so GetSearchCondition yields just
            // "iscomplete=0" and this literal is the same as SearchCondition.
            BindData("iscomplete=0 order by id desc limit 0," + RunStatus.InterviewCount);
            // Each column Tag must hold a SortOrder before the first header click, because
            // dataGridViewX1_ColumnHeaderMouseClick casts it.
            SetColumnsSortMode();
            ShowResumeInfo();
        }

      

        /// <summary>
        /// Each handled case reloads the page in place rather than going back to page one. Only the
        /// interview edit and delete cases recount the tree labels, since a basic-info save does
        /// not change which position or state a row belongs to. Other OperateType values are
        /// ignored.
        /// </summary>
        private void ucResumeInfo1_OnAfterOperate(OperateType ot)
        {
            switch (ot)
            {
                case OperateType.SaveBasicInfo:
                    ReBindCurrentPageData();                  
                    ShowResumeInfo();
                    break;
                case OperateType.EditInterview:
                    ReBindCurrentPageData();                  
                    SetNodeDataCount();                  
                    ShowResumeInfo();
                    break;
                case OperateType.DelInterview:
                    ReBindCurrentPageData();
                    SetNodeDataCount();                    
                    ShowResumeInfo();
                    break;
            }
        }

        /// <summary>
        /// Steps the grid selection one row for the panel: "up" moves back and any other string
        /// moves forward. For example, from row 0 with "up" the index becomes -1, the first-row
        /// message is shown and nothing moves.
        /// </summary>
        private void ucResumeInfo1_OnIndexChanged(string dir)
        {
            if (dataGridViewX1.CurrentRow != null)
            {
                int index = dataGridViewX1.CurrentRow.Index;
                if (dir == "up")
                {
                    index--;
                }
                else
                {
                    index++;
                }
                // At either end, or on a padding row with no data, the selection is left where it
                // is. The index is only clamped after the message, and the detail panel is not
                // reloaded.
                if (index == -1)
                {
                    MessageBoxEx.Show("已转到第一条数据");
                    index = 0;
                }
                else if (index == dataGridViewX1.Rows.Count || dataGridViewX1.Rows[index].Cells["id"].Value == null)
                {
                    MessageBoxEx.Show("已转到最后一条数据");
                    index = dataGridViewX1.Rows.Count - 1;
                }
                else
                {
                    // Setting CurrentCell moves the current row. CurrentRowIndex is not changed
                    // here; it is set by mouse clicks and by page changes.
                    this.dataGridViewX1.CurrentCell = this.dataGridViewX1.Rows[index].Cells["name"];
                    int rid = Convert.ToInt32(this.dataGridViewX1.Rows[index].Cells["resumeid"].Value);
                    ucResumeInfo1.ResumeId = rid;
                    ucResumeInfo1.ShowTab();
                }
            }
        }

        /// <summary>
        /// 判断当前帐号权限功能
        /// </summary>
        public void LimitFun()
        {
            // The message notice button is disabled when RunStatus.IsActive is false, and both
            // notice buttons are disabled when RunStatus.TimeOut is true. No method of this
            // control enables them again.
            if (!RunStatus.IsActive)
            {
                btnMsgi.Enabled = false;
            }
            if (RunStatus.TimeOut)
            {
                btnMsgi.Enabled = false;
                btnMaili.Enabled = false;
            }
        }

        /// <summary>
        /// Recounts with the current condition, which also puts paging back on page one, and
        /// reloads that page. Sort glyphs and CurrentRowIndex are left as they are.
        /// </summary>
        public void ReSetDataCount()
        {
            Calculate(SearchCondition);
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.InterviewCount);
            ShowResumeInfo();
        }

        /// <summary>
        /// 刷新节点
        /// </summary>
        private void SetNodeDataCount()
        {
            // The tree labels carry live counts. Each child's Tag holds the plain position name
            // and its Name holds the position id, so a position with three open interviews becomes
            // "name(3)", and no count piles up on another. The completed node counts finished
            // interviews of all positions; the root label is not changed.
            VInterview v = new VInterview();
            foreach (Node n in nodeMain.Nodes)
            {
                n.Text = n.Tag + "(" + v.GetRowCount("iscomplete=0 and positionid=" + n.Name).ToString() + ")";
            }
            nodeComplete.Text = "已结束面试" + "(" + v.GetRowCount("iscomplete=1").ToString() + ")";
            v.Dispose();
            v = null;
        }

        /// <summary>
        /// 职位类别选择事件
        /// </summary>
        private void treePosition_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // A tree click discards any condition from the search window and rebuilds it from the
            // node plus the toolbar filters. Calculate moves back to page one, and CurrentRowIndex
            // is reset before ShowResumeInfo so the first row's resume is shown.
            currentNode = e.Node;

            GetSearchCondition();

            Calculate(SearchCondition);
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
        }

        /// <summary>
        /// 获取职位固有条件
        /// </summary>
        /// <returns></returns>
        private string GetPositionId()
        {
            string temp = "";
            // Gives the base clause, which is never empty, for the selected node. Names are
            // compared in lower case: the root means open interviews of any position, the
            // completed node means finished ones, and any other node is a position child whose
            // Name is the id. For example, Name "7" gives "iscomplete=0 and positionId=7".
            switch (currentNode.Name.ToLower())
            {
                case "nodemain":
                    temp = "iscomplete=0";
                    break;
                case "nodecomplete":
                    temp = "iscomplete=1";
                    break;
                default:
                    temp = "iscomplete=0 and positionId=" + currentNode.Name;
                    break;
            }
            return temp;
        }

        /// <summary>
        /// 获取时间查询条件
        /// </summary>
        /// <returns></returns>
        private string GetInterviewDate()
        {
            // Compares the date part of startdt as a yyyyMMdd integer built by SQLite strftime, so
            // the time of day is ignored. Because the digits run year, month, day, numeric order
            // is calendar order across month and year ends. The week item covers today through
            // today plus seven, both ends included. The "全部" item leaves the clause empty.
            string strcon = "";
            if (btnTodayi.Checked)
            {
                strcon = "cast(strftime('%Y%m%d',startdt) as integer)=" + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
            }
            if (btnYesterdayi.Checked)
            {
                // This item matches the day after today, as its designer caption "明天" says.
                strcon = "cast(strftime('%Y%m%d',startdt) as integer)=" + Convert.ToInt32(DateTime.Now.AddDays(1).ToString("yyyyMMdd"));
            }
            if (btnWeeki.Checked)
            {
                strcon = "cast(strftime('%Y%m%d',startdt) as integer) between " + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd")) + " and " + Convert.ToInt32(DateTime.Now.AddDays(7).ToString("yyyyMMdd"));
            }
            if (btnAlli.Checked)
            {
            }
            return strcon;
        }

        /// <summary>
        /// 获取状态查询条件
        /// </summary>
        /// <returns></returns>
        private string GetInterviewStatus()
        {
            // The literals must match the button captions that ChangeInterviewStatus passes to
            // UpdateInterview, because status is compared as text. Later checks would win, but
            // FilteByStatus keeps exactly one item checked.
            string strcon = "";
            if (btnStatus11i.Checked)
            {
                strcon = "status='未通知'";
            }
            if (btnStatus12i.Checked)
                strcon = "status='已通知'";
            if (btnStatus13i.Checked)
                strcon = "status='已完成'";
            if (btnStatus14i.Checked)
                strcon = "status='已取消'";
            if (btnStatus15i.Checked)
            {
            }
            return strcon;
        }

        /// <summary>
        /// 获取测试条件
        /// </summary>
        /// <returns></returns>
        private string GetInterviewTest()
        {
            // Same pattern as GetInterviewStatus for the interviewtype column; the "全部" item adds
            // no clause.
            string strcon = "";
            if (btntest1.Checked)
            {
                strcon = "interviewtype ='初试'";
            }
            if (btntest2.Checked)
                strcon = "interviewtype ='笔试'";
            if (btntest3.Checked)
                strcon = "interviewtype ='2次面试'";
            if (btntest4.Checked)
                strcon = "interviewtype ='3次面试'";
            if (btntest5.Checked)
                strcon = "interviewtype ='终试'";
            if (btntestall.Checked)
            {
            }
            return strcon;
        }

        /// <summary>
        /// 生成查询条件
        /// </summary>
        private void GetSearchCondition()
        {
            // Each non-empty part is appended with a trailing " and ", and the last five
            // characters are removed. The base clause is never empty, so at least one " and " is
            // always there to remove. For example, "iscomplete=0 and status='已通知' and " becomes
            // "iscomplete=0 and status='已通知'".
            SearchCondition = GetPositionId() + " and ";
            if (GetInterviewDate() != "")
            {
                SearchCondition = SearchCondition + GetInterviewDate() + " and ";
            }
            if (GetInterviewStatus() != "")
            {
                SearchCondition = SearchCondition + GetInterviewStatus() + " and ";
            }
            if (GetInterviewTest() != "")
            {
                SearchCondition = SearchCondition + GetInterviewTest() + " and ";
            }
            SearchCondition = SearchCondition.Remove(SearchCondition.Length - 5, 5);
        }

        /// <summary>
        /// 初始化目录树
        /// </summary>
        public void InitTree()
        {
            // Rebuilds the position children from every Position row, newest id first. Text is set
            // to the name first and then replaced with the counted label by SetNodeDataCount. The
            // node Name feeds the SQL built by GetPositionId and SetNodeDataCount, so it must stay
            // the numeric id.
            nodeMain.Nodes.Clear();//获取招聘岗位,并附加到树节点
            Position p = new Position();
            List<Position> ps = p.FindList("1=1 order by id desc");
            Node n = null;
            foreach (Position pos in ps)
            {
                n = new Node();
                n.Text = pos.PositionName;
                n.Name = pos.ID.ToString();
                n.Image = Quavorio.Resume.Properties.Resources.folder;
                n.Tag = pos.PositionName;
                nodeMain.Nodes.Add(n);
            }
            SetNodeDataCount();
        }

        /// <summary>
        /// 计算记录数量和分页
        /// </summary>
        private void Calculate(string strWhere)
        {
            // Always resets to page one before counting. GetDataCountAndPageCount never gives
            // fewer than one page, so exactly one of the two button blocks below runs, and first
            // and previous are off on page one.
            currentPage = 1;
            GetDataCountAndPageCount(strWhere);

            if (pageCount == 1)
            {
                btnFirst.Enabled = false;
                btnPre.Enabled = false;
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            if (pageCount > 1)
            {
                btnFirst.Enabled = false;
                btnPre.Enabled = false;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }
            if (dataCount != 0)
            {
                lResult.Text = "共" + dataCount + "条面试记录";
            }
            else
            {
                lResult.Text = "共0条面试记录";
            }
            lIndex.Text = "1/" + pageCount;
        }

        /// <summary>
        /// 获取记录数和页数
        /// </summary>
        private void GetDataCountAndPageCount(string strWhere)
        {
            // Page count is a ceiling division with a minimum of one; RunStatus.InterviewCount is
            // the page size and must be positive. With a size of 20: 0 rows gives 1 page, 20 rows
            // gives 20 % 20 == 0 and so 1 page, 41 rows gives 3 pages.
            VInterview r = new VInterview();
            dataCount = r.GetRowCount(strWhere);
            if (dataCount < RunStatus.InterviewCount)
            {
                pageCount = 1;
            }
            else if (dataCount % RunStatus.InterviewCount == 0)
            {
                pageCount = dataCount / RunStatus.InterviewCount;
            }
            else
            {
                pageCount = dataCount / RunStatus.InterviewCount + 1;
            }
        }

        /// <summary>
        /// 在当前页的情况下,重新绑定
        /// </summary>
        public void ReBindCurrentPageData()
        {

            // Recounts and tries to stay on the same page. If the page count is unchanged the page
            // is kept. If it changed, paging moves back one page unless it is on page one. For
            // example, deleting the only rows of page 3 of 3 leaves 2 pages and shows page 2.
            int oldcurrentPage = this.currentPage;
            int oldpageCount = this.pageCount;

            GetDataCountAndPageCount(SearchCondition);

            if (pageCount == oldpageCount)
            {
                currentPage = oldcurrentPage;
            }
            else
            {
                if (oldcurrentPage == 1)
                {
                }
                else
                {
                    currentPage= oldcurrentPage- 1;
                }
            }
            // The offset is (page - 1) * size; for page 3 with size 20 this is "limit 40, 20".
            BindData(SearchCondition + " order by id desc limit " + ((currentPage - 1) * RunStatus.InterviewCount) + ", " + RunStatus.InterviewCount);
            SetColumnsSortMode();

            // Button states are derived directly from the page numbers here, unlike the step
            // buttons, which set them by hand.
            btnFirst.Enabled = currentPage > 1;
            btnPre.Enabled = currentPage > 1;
            btnNext.Enabled = currentPage < pageCount;
            btnLast.Enabled = currentPage < pageCount;
            if (dataCount != 0)
            {
                lResult.Text = "共" + dataCount + "条面试记录";
                try
                {
                    // Restores the selection to the remembered row on the frozen checkbox column.
                    // Any exception from this, such as an index past the grid, is ignored.
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[CurrentRowIndex].Cells["chk"];
                }
                catch { }
            }
            else
            {
                lResult.Text = "共0条面试记录";
            }
            lIndex.Text = (currentPage) + "/" + pageCount;
        }

        /// <summary>
        /// 查询数据绑定
        /// </summary>
        private void BindData(string strWhere)
        {
            // The condition, plus any order and limit text, is passed whole to
            // VInterview.FindList, and the rows are bound through their parent model type.
            VInterview v = new VInterview();
            List<VInterview> vs = v.FindList(strWhere);
            BindGridView.DataBindUI(dataGridViewX1, DatabaseCommon.ConvertExtendModelListToParentModelList(vs));
            // The grid is forced to 22 columns. Columns 14 to 21 get a fixed width of 70, cannot
            // be resized and cannot be sorted.
            this.dataGridViewX1.ColumnCount = 22;
            this.dataGridViewX1.Columns[21].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[21].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[21].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[21].Width = 70;

            this.dataGridViewX1.Columns[20].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[20].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[20].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[20].Width = 70;

            this.dataGridViewX1.Columns[19].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[19].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[19].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[19].Width = 70;

            this.dataGridViewX1.Columns[18].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[18].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[18].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[18].Width = 70;

            this.dataGridViewX1.Columns[17].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[17].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[17].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[17].Width = 70;

            this.dataGridViewX1.Columns[16].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[16].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[16].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[16].Width = 70;

            this.dataGridViewX1.Columns[15].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[15].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[15].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[15].Width = 70;

            this.dataGridViewX1.Columns[14].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewX1.Columns[14].Resizable = DataGridViewTriState.False;
            this.dataGridViewX1.Columns[14].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewX1.Columns[14].Width = 70;

            // The grid is padded to a full page of rows. Rows past the fetched records have no id,
            // which is why the handlers test Cells["id"].Value for null.
            this.dataGridViewX1.RowCount = RunStatus.InterviewCount;
        }

        /// <summary>
        /// 显示简历信息
        /// </summary>
        private void ShowResumeInfo()
        {
            // If the remembered row is a padding row or the page is empty, the panel keeps showing
            // the resume it had before.
            if (this.dataGridViewX1.Rows[CurrentRowIndex].Cells["resumeid"].Value != null)
            {
                int rid = Convert.ToInt32(this.dataGridViewX1.Rows[CurrentRowIndex].Cells["resumeid"].Value);
                ucResumeInfo1.ResumeId = rid;
                ucResumeInfo1.ShowTab();                
            }
        }

        /// <summary>
        /// 列排序结果初始化
        /// </summary>
        private void SetColumnsSortMode()
        {
            // Column Tag holds the last direction used by dataGridViewX1_ColumnHeaderMouseClick.
            // Clearing it after a rebind makes the next header click start over at descending.
            foreach (DataGridViewColumn dc in this.dataGridViewX1.Columns)
            {
                dc.Tag = SortOrder.None;
                dc.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            }
        }

        /// <summary>
        /// 获取被选中的行
        /// </summary>
        private void GetSelectedRows()
        {
            // Returns nothing; it only deselects padding rows, so callers can then trust
            // SelectedRows to hold only real records.
            foreach (DataGridViewRow d in this.dataGridViewX1.Rows)
            {
                if (d.Cells["id"].Value == null)
                {
                    d.Selected = false;
                }
            }
        }

        /// <summary>
        /// 修改面试状态
        /// </summary>
        private void UpdateInterview(int id, string value)
        {
            // Finished and cancelled statuses mark the record complete, and any other status marks
            // it open, so a status change moves the row between the two tree groups.
            Quavorio.Model.Interview i = new Quavorio.Model.Interview();
            i = i.FindByID(id) as Quavorio.Model.Interview;
            i.Status = value;
            if (value == "已完成" || value == "已取消")
            {
                i.IsComplete = true;
            }
            else
            {
                i.IsComplete = false;
            }

            i.Save();
            i.Dispose();
            i = null;
        }

        /// <summary>
        /// 删除面试记录
        /// </summary>
        private bool DeleteInterview(int id)
        {
            Quavorio.Model.Interview i = new Quavorio.Model.Interview();
            i = i.FindByID(id) as Quavorio.Model.Interview;
            try
            {
                return i.Delete();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 职位搜索表格里选定行操作(右键也有)
        /// </summary>
        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks arrive with row -1 and are ignored. A right click moves the current
            // cell only when a single row is selected, so a multi-row selection survives for the
            // context menu. For a padding row resumeid is null, and Convert.ToInt32 of null is 0,
            // so the panel is given ResumeId 0.
            if (e.RowIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (this.dataGridViewX1.SelectedRows.Count == 1)
                        this.dataGridViewX1.CurrentCell = this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                if (e.Button == MouseButtons.Left)
                {
                    this.dataGridViewX1.CurrentCell = this.dataGridViewX1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                CurrentRowIndex = e.RowIndex;
                int rid = Convert.ToInt32(this.dataGridViewX1.Rows[e.RowIndex].Cells["resumeid"].Value);
                ucResumeInfo1.ResumeId = rid;
                ucResumeInfo1.ShowTab();                
            }
        }

        /// <summary>
        /// 按列排序
        /// </summary>
        private void dataGridViewX1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to Programmatic sort in the designer react. The sort reorders just
            // the records on the current page: their ids are gathered and reloaded with the column
            // Name as the database column. For example, "id in (12,9,5) order by name desc". A
            // column that is None or Ascending goes to Descending, and Descending goes to
            // Ascending.
            if (this.dataGridViewX1.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Programmatic) return;
            string ids = "";
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                if (dr.Cells["id"].Value != null)
                {
                    ids = ids + dr.Cells["id"].Value.ToString() + ",";
                }
            }
            if (ids.Length > 0)
            {
                ids = ids.Remove((ids.Length - 1), 1);
                SortOrder so = (SortOrder)this.dataGridViewX1.Columns[e.ColumnIndex].Tag;
                if (so == SortOrder.Descending)
                {
                    so = SortOrder.Ascending;
                }
                else
                {
                    so = SortOrder.Descending;
                }
                this.dataGridViewX1.Columns[e.ColumnIndex].Tag = so;
                switch (so)
                {
                    case SortOrder.Ascending:
                        this.dataGridViewX1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Ascending;
                        BindData("id in (" + ids + ") order by " + this.dataGridViewX1.Columns[e.ColumnIndex].Name);
                        // The same row index is reselected, so after the reorder it may hold a
                        // different record, and the panel follows that record.
                        this.dataGridViewX1.CurrentCell = this.dataGridViewX1.Rows[CurrentRowIndex].Cells["name"];
                        ShowResumeInfo();
                        break;
                    case SortOrder.Descending:
                        this.dataGridViewX1.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.Descending;
                        BindData("id in (" + ids + ") order by " + this.dataGridViewX1.Columns[e.ColumnIndex].Name + " desc");
                        this.dataGridViewX1.CurrentCell = this.dataGridViewX1.Rows[CurrentRowIndex].Cells["name"];
                        ShowResumeInfo();
                        break;
                }
            }
        }

        /// <summary>
        /// 重新绑定数据
        /// </summary>
        private void ReBind()
        {
            Calculate(SearchCondition);
            BindData(SearchCondition + " order by id desc limit " + (currentPage - 1) * RunStatus.InterviewCount + "," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            try
            {
                dataGridViewX1.CurrentCell = dataGridViewX1.Rows[CurrentRowIndex].Cells["chk"];
            }
            catch
            {
            }
        }        

        /// <summary>
        /// Uses the toolbar handler, which ignores its arguments.
        /// </summary>
        private void gridEdit_Click(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// The interviewtype argument is not used; only the current page is reloaded, and the tree
        /// counts are left as they were.
        /// </summary>
        void interview_OnRefreshForm(string interviewtype)
        {
            ReBindCurrentPageData();
        }

        /// <summary>
        /// EndEdit commits any pending cell edit, and GetSelectedRows drops padding rows before the
        /// count check. Each record is loaded and saved on its own; afterwards the page, tree
        /// counts and panel are refreshed, because changed rows may leave the current filter.
        /// </summary>
        private void SetInterviewStatus(string value)
        {
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的面试记录");
            }
            else
            {
                foreach (DataGridViewRow d in dataGridViewX1.SelectedRows)
                {
                    int id = Convert.ToInt32(d.Cells["id"].Value);
                    UpdateInterview(id, value);
                }
                ReBindCurrentPageData();
                SetNodeDataCount();
                ShowResumeInfo();
            }
        }

        private void gridDel_Click(object sender, EventArgs e)
        {
            btnDel_Click(null, null);
        }

        /// <summary>
        /// This button is only enabled away from page one, so a later page exists and next and last
        /// can be switched on. The row count is not refreshed; the stored page count is reused.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            btnNext.Enabled = true;
            btnLast.Enabled = true;
            btnFirst.Enabled = false;
            btnPre.Enabled = false;
            currentPage = 1;
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            lIndex.Text = "1/" + pageCount;
        }

        /// <summary>
        /// On page 2 the first and previous buttons go off before the decrement. The offset is
        /// computed after it, so page 3 with size 20 moves to page 2 with "limit 20,20".
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            btnNext.Enabled = true;
            btnLast.Enabled = true;
            if (currentPage == 2)
            {
                btnFirst.Enabled = false;
                btnPre.Enabled = false;
            }
            currentPage--;

            BindData(SearchCondition + " order by id desc limit " + (currentPage - 1) * RunStatus.InterviewCount + "," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            lIndex.Text = currentPage + "/" + pageCount;
        }

        /// <summary>
        /// The offset is computed before the increment: page 1 with size 20 loads "limit 20,20" and
        /// then becomes page 2. Next and last go off when the page being left is the one before the
        /// last.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            BindData(SearchCondition + " order by id desc limit " + currentPage * RunStatus.InterviewCount + "," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            btnFirst.Enabled = true;
            btnPre.Enabled = true;
            if (currentPage == pageCount - 1)
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            currentPage++;
            lIndex.Text = currentPage + "/" + pageCount;
        }

        /// <summary>
        /// The last page may hold fewer records than the page size; the rest of the grid is padding
        /// rows.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            btnFirst.Enabled = true;
            btnPre.Enabled = true;
            btnNext.Enabled = false;
            btnLast.Enabled = false;
            currentPage = pageCount;

            BindData(SearchCondition + " order by id desc limit " + (pageCount - 1) * RunStatus.InterviewCount + "," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
            lIndex.Text = pageCount + "/" + pageCount;
        }

        /// <summary>
        /// Selects every real record on the current page only, and deselects padding rows.
        /// </summary>
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            this.dataGridViewX1.EndEdit();
            foreach (DataGridViewRow dr in this.dataGridViewX1.Rows)
            {
                dr.Selected = false;
                if (dr.Cells["id"].Value != null)
                    dr.Selected = true;
            }
        }

        /// <summary>
        /// The caption names what the next click will do.
        /// </summary>
        private void btnVisible_Click(object sender, EventArgs e)
        {
            bool v = pOperate.Visible;
            pOperate.Visible = !v;
            if (v)
            {
                btnVisiblei.Text = "显示工具栏";
            }
            else
            {
                btnVisiblei.Text = "隐藏工具栏";
            }
        }

        /// <summary>
        /// Only one search popup exists at a time; it is replaced only after it has been disposed.
        /// </summary>
        frmSearch search = null;

        /// <summary>
        /// 调用查询窗口
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // While a popup is open, clicking again does nothing. The owner is the form that
            // contains this control.
            if (search == null || search.IsDisposed)
            {
                search = new frmSearch();
                search.OnSearch += new frmSearch.SearchConditionHandler(search_OnSearch);
                search.Owner = this.FindForm();
                search.Show(sender as BaseItem, true);
            }
        }

        /// <summary>
        /// 查询条件获取
        /// </summary>
        private void search_OnSearch(string strWhere)
        {
            // The search window's condition replaces SearchCondition entirely, so the tree node
            // and toolbar filters do not apply, and an empty result becomes "1=1", which covers
            // open and completed interviews. The next tree or filter click rebuilds the condition
            // and drops this query.
            if (strWhere != "")
                SearchCondition = strWhere;
            else
                SearchCondition = "1=1";

            Calculate(SearchCondition);
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
        }

        /// <summary>
        /// 导出到excel
        /// </summary>
        private void btnExporti1_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread. Ids are taken from the selected real rows and handed to
            // ExcelCreator through its static ListId before ExportInterview.
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的面试记录");
            }
            else
            {
                List<int> ids = new List<int>();
                foreach (DataGridViewRow d in dataGridViewX1.SelectedRows)
                {
                    ids.Add(Convert.ToInt32(d.Cells["id"].Value));
                }
                string path = "";
                Random r = new Random();
                while (true)
                {
                    // The folder name is today's yyyyMMdd, an underscore and a random number from
                    // 10000 to 99999, since the upper bound of Random.Next is exclusive. The loop
                    // draws again until it finds a name not yet in use.
                    path = Application.StartupPath + "\\file\\" + DateTime.Now.ToString("yyyyMMdd") + "_" + r.Next(10000, 100000);
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                        break;
                    }
                }

                ExcelCreator.ListId = ids;

                ExcelCreator.ExportInterview(path);

                if (dataGridViewX1.SelectedRows.Count > 0)
                {
                    if (MessageBoxEx.Show(Control.FromHandle(this.Handle), "导出完毕，是否打开所在文件夹?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process proc = System.Diagnostics.Process.Start("explorer.exe", path);
                    }
                }
            }
        }

        /// <summary>
        /// 导出到excel--带简历
        /// </summary>
        private void btnExporti2_Click(object sender, EventArgs e)
        {
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的面试记录");
            }
            else
            {
                // The progress window is created before RunWorkerAsync because worker_DoWork
                // writes to it. ShowDialog blocks until the worker hides the window through
                // Invoke.
                BackgroundWorker worker = new BackgroundWorker();
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                progress = new frmCancelProgress();
                progress.CancelVisible = false;
                worker.RunWorkerAsync();
                progress.ShowDialog(Control.FromHandle(RunStatus.MainFormPtr));
                progress = null;
            }
        }

        /// <summary>
        /// For each selected row it pauses 200 ms, updates the progress text and bar, and copies
        /// the record's original resume file. The copy goes from the resume folder into the export
        /// folder as No plus Name plus the last four characters of FilePath, for example ".pdf",
        /// and overwrites any file of that name. Rows without a file set the "noresume" result. Any
        /// exception for a row is ignored and the loop goes on; the id was already added, so the
        /// row still appears in the Excel export.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            VInterview vi = new VInterview();
            StreamWriter sw = null;

            Random r = new Random();
            string path = "";
            while (true)
            {
                path = Application.StartupPath + "\\file\\" + DateTime.Now.ToString("yyyyMMdd") + "_" + r.Next(10000, 100000);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                    break;
                }
            }
            int index = 0;
            List<int> rid = new List<int>();
            foreach (DataGridViewRow d in dataGridViewX1.SelectedRows)
            {
                int id = Convert.ToInt32(d.Cells["ID"].Value);
                rid.Add(id);
                try
                {
                    Thread.Sleep(200);
                    index++;
                    progress.lText.Invoke(new MethodInvoker(delegate
                    {
                        progress.lText.Text = "正在导出" + index + "/" + dataGridViewX1.SelectedRows.Count;
                        // The bar value is index times 100 / count, rounded; with three rows it
                        // reads 33, 67, 100.
                        progress.prcBar.Value = Convert.ToInt32(index * (100d / dataGridViewX1.SelectedRows.Count));
                    }));
                    vi = vi.FindByID(id) as VInterview;
                    if (vi.FilePath != "")
                    {
                        File.Copy(Application.StartupPath + "\\file\\resume\\" + vi.FilePath, path + "\\" + vi.No + vi.Name + vi.FilePath.Substring(vi.FilePath.Length - 4, 4), true);
                    }
                    else
                    {
                        e.Result = "noresume";
                    }
                }
                catch
                {
                }
            }

            // The Excel sheet is written into the same folder as the copied resume files.
            ExcelCreator.ListId = rid;
            ExcelCreator.ExportInterview(path);

            // The progress window and the question belong to the UI thread, so they are handled there.
            this.Invoke(new MethodInvoker(delegate
            {
                progress.Hide();
                progress = null;
                if (dataGridViewX1.SelectedRows.Count > 0)
                {
                    if (MessageBoxEx.Show(Control.FromHandle(this.Handle), "导出完毕，是否打开所在文件夹?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process proc = System.Diagnostics.Process.Start("explorer.exe", path);
                    }
                }
            }));
        }

        /// <summary>
        /// The worker has usually hidden and cleared the progress window already, so this only
        /// hides it if it is still set. Errors and cancellation show nothing; a single message is
        /// shown if any record had no resume file.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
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
                    else
                    { }
                }
            }
        }

        /// <summary>
        /// 面试进度表
        /// </summary>
        private void btnSchedule_Click(object sender, EventArgs e)
        {
            // Opened without an owner and not modal, so several schedule windows can be open.
            frmSchedule s = new frmSchedule();
            s.Show();
        }

        /// <summary>
        /// 通知模板设置
        /// </summary>
        private void btnTamplate_Click(object sender, EventArgs e)
        {
            frmNTamplate ft = new frmNTamplate();
            ft.ShowDialog();
        }

        /// <summary>
        /// Notice type handed to frmNotice, "mail" or "msg". It is set just before the thread
        /// starts and read by Notice on that thread.
        /// </summary>
        string NT = "";
       
        /// <summary>
        /// 通知应聘者
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            // A nonzero RunStatus.OperatorLock blocks a new notice run and shows the shared
            // message. The thread is STA because it shows a Windows Forms dialog, and it is a
            // background thread so it does not keep the process alive.
            if (RunStatus.OperatorLock != 0)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                NT = "mail";
                backThread = new Thread(new ThreadStart(Notice));
                backThread.IsBackground = true;
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }

        /// <summary>
        /// 后台线程通知应聘者
        /// </summary>
        private void Notice()
        {
            // The dialog runs its own modal loop on this thread. Only an OK result reports
            // completion, resets RunStatus.OperatorLock to zero and clears the status-bar text;
            // other results leave them as they are.
            frmNotice fn = new frmNotice();
            fn.OnAfterNotice += new frmNotice.AfterNoticeHandler(frm_OnAfterNotice);
            fn.Progressbar = this.progressbar;
            fn.NoticeType = NT;
            if (fn.ShowDialog() == DialogResult.OK)
            {
                MessageBoxEx.Show(Control.FromHandle(this.Handle), "通知发送完毕", "确认");
                RunStatus.OperatorLock = 0;
                progressbar.Text = "";
            }
        }

        void frm_OnAfterNotice()
        {
            // The notice dialog raises this on its own thread; the list is rebound on the UI thread.
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the call back to the UI thread without blocking the notice
                // thread; on the second pass InvokeRequired is false and the page reloads.
                this.BeginInvoke(new frmNotice.AfterNoticeHandler(frm_OnAfterNotice));
            }
            else
            {
                ReBindCurrentPageData();
            }
        }

        /// <summary>
        /// 通知应聘者
        /// </summary>
        private void btnMsg_Click(object sender, EventArgs e)
        {
            // Same flow as btnMail_Click with the "msg" notice type.
            if (RunStatus.OperatorLock != 0)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
            }
            else
            {
                NT = "msg";
                backThread = new Thread(new ThreadStart(Notice));
                backThread.IsBackground = true;
                backThread.SetApartmentState(ApartmentState.STA);
                backThread.Start();
            }
        }

        /// <summary>
        /// 删除面试
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // After confirmation the deletion runs on a worker behind a modal progress window.
            // delworker_RunWorkerCompleted hides that window, which ends ShowDialog, so the
            // refresh below runs only after the worker has finished.
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的面试记录");
            }
            else if (MessageBoxEx.Show("确认删除?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(delworker_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delworker_RunWorkerCompleted);
                progress = new frmCancelProgress();
                progress.CancelVisible = false;
                worker.RunWorkerAsync();
                progress.ShowDialog(Control.FromHandle(RunStatus.MainFormPtr));
                progress = null;

                ReBindCurrentPageData();
                SetNodeDataCount();
                ShowResumeInfo();
            }
        }

        /// <summary>
        /// Hiding the window here is what returns control to btnDel_Click. An error message is
        /// shown, but rows deleted before the failure stay deleted.
        /// </summary>
        private void delworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (progress != null)
            {
                progress.Hide();
                progress = null;
            }
            if (e.Error != null)
            {                
                 MessageBoxEx.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {

            }
        }

        /// <summary>
        /// One Interview object deletes each selected id in turn after a single 200 ms pause. An
        /// exception ends the loop and reaches the completed handler as e.Error. The progress text
        /// shows "current/total", and with three rows the bar reads 33, 67, 100.
        /// </summary>
        private void delworker_DoWork(object sender, DoWorkEventArgs e)
        {
            Quavorio.Model.Interview i = new Quavorio.Model.Interview();
            Thread.Sleep(200);
            int index = 0;
            foreach (DataGridViewRow d in dataGridViewX1.SelectedRows)
            {
                index++;
                progress.lText.Invoke(new MethodInvoker(delegate
                {
                    progress.lText.Text = "正在删除" + index + "/" + dataGridViewX1.SelectedRows.Count;
                    progress.prcBar.Value = Convert.ToInt32(index * (100d / dataGridViewX1.SelectedRows.Count));
                }));
                int id = Convert.ToInt32(d.Cells["ID"].Value);
                i.Delete(id);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDataWithCondition()
        {
            // Shared by the three toolbar filters: rebuild the condition from the tree and
            // toolbar, go to page one, clear the sort state and show the first row's resume.
            GetSearchCondition();
            Calculate(SearchCondition);
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.InterviewCount);
            SetColumnsSortMode();
            CurrentRowIndex = 0;
            ShowResumeInfo();
        }

        /// <summary>
        /// 依面试日期过滤
        /// </summary>
        private void FilteByDate(object sender, EventArgs e)
        {
            // The sub-items act like radio buttons: all are unchecked, then the clicked one is
            // checked, so GetInterviewDate sees exactly one. The caption shows the choice, or the
            // menu title when "全部" is picked.
            ButtonItem b = (sender as ButtonItem);
            foreach (ButtonItem item in btnDatei.SubItems)
            {
                item.Checked = false;
            }
            b.Checked = true;
            btnDatei.Text = b.Text == "全部" ? "时间" : b.Text;

            BindDataWithCondition();
        }

        /// <summary>
        /// 按照面试状态过滤
        /// </summary>
        private void FilteByStatus(object sender, EventArgs e)
        {
            // Same radio behaviour for the status filter read by GetInterviewStatus.
            ButtonItem b = (sender as ButtonItem);
            foreach (ButtonItem item in btnStatusi.SubItems)
            {
                item.Checked = false;
            }
            b.Checked = true;
            btnStatusi.Text = b.Text == "全部" ? "状态" : b.Text;

            BindDataWithCondition();
        }

        private void FilteByTest(object sender, EventArgs e)
        {
            // Same radio behaviour for the interview stage filter read by GetInterviewTest.
            ButtonItem b = (sender as ButtonItem);
            foreach (ButtonItem item in btntest.SubItems)
            {
                item.Checked = false;
            }
            b.Checked = true;
            btntest.Text = b.Text == "全部" ? "面试阶段" : b.Text;

            BindDataWithCondition();
        }

        /// <summary>
        /// Shared by the ribbon and context-menu status buttons. The button caption is the status
        /// value stored, so it must match the literals in UpdateInterview and GetInterviewStatus.
        /// </summary>
        private void ChangeInterviewStatus(object sender, EventArgs e)
        {
            ButtonItem b = (sender as ButtonItem);
            SetInterviewStatus(b.Text);
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的面试记录");
            }
            else if (dataGridViewX1.SelectedRows.Count > 1)
            {
                MessageBoxEx.Show("请选择一条记录进行操作");
            }
            else
            {
                // Edit uses the single selected row.
                int iid = Convert.ToInt32(this.dataGridViewX1.SelectedRows[0].Cells["id"].Value);
                // The edit dialog is modal; on save it raises OnRefreshForm, which reloads only
                // the current page.
                frmNewInterview fni = new frmNewInterview();
                fni.OnRefreshForm += new frmNewInterview.RefreshForm(interview_OnRefreshForm);
                fni.InterviewId = iid;
                fni.ShowDialog();
            }
        }

        /// <summary>
        /// No selection cancels the menu. With several rows, padding rows are deselected, and the
        /// menu is cancelled if no real record is left; otherwise the single-record items (edit,
        /// new interview, evaluation) are disabled while status and delete stay available. With one
        /// row, a padding row cancels the menu and a real one enables those items again, because
        /// their state carries over between openings.
        /// </summary>
        private void gridContext_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                e.Cancel = true;
            }
            else if (dataGridViewX1.SelectedRows.Count > 1)
            {
                bool enable = false;
                foreach (DataGridViewRow d in dataGridViewX1.SelectedRows)
                {
                    if (d.Cells["id"].Value != null)
                    {
                        enable = true;
                    }
                    else
                    {
                        d.Selected = false;
                    }
                }
                if (!enable)
                {
                    e.Cancel = true;
                }
                else
                {
                    gridEditi.Enabled = false;
                    gridInterviewi.Enabled = false;
                    gridValuei.Enabled = false;
                }
            }
            else
            {
                if (dataGridViewX1.SelectedRows[0].Cells["id"].Value == null)
                {
                    e.Cancel = true;
                }
                else
                {
                    gridEditi.Enabled = true;
                    gridInterviewi.Enabled = true;
                    gridValuei.Enabled = true;
                }
            }
        }

        private void gridInterviewi_Click(object sender, EventArgs e)
        {
            btnNewInterviewi_Click(null, null);
        }

        private void gridValuei_Click(object sender, EventArgs e)
        {
            btnNewvaluei_Click(null, null);
        }

        /// <summary>
        /// 新增面试记录
        /// </summary>
        private void btnNewInterviewi_Click(object sender, EventArgs e)
        {
            // A new interview is created for the selected row's resume and position, not for its
            // interview id. Its callback recounts the tree, since a new interview changes the
            // counts.
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的记录");
            }
            else if (dataGridViewX1.SelectedRows.Count > 1)
            {
                MessageBoxEx.Show("请选择一条记录进行操作");
            }
            else
            {
                frmNewInterview fni = new frmNewInterview();
                fni.OnRefreshForm += new frmNewInterview.RefreshForm(i_OnRefreshForm);
                fni.ResumeId = Convert.ToInt32(this.dataGridViewX1.SelectedRows[0].Cells["resumeid"].Value);
                fni.PositionId = Convert.ToInt32(this.dataGridViewX1.SelectedRows[0].Cells["positionid"].Value);
                fni.ShowDialog();                
            }
        }

        /// <summary>
        /// Reloads the page, recounts the tree labels and refreshes the panel after the
        /// new-interview dialog saves.
        /// </summary>
        private void i_OnRefreshForm(string interviewtype)
        {
            int iid = Convert.ToInt32(this.dataGridViewX1.CurrentRow.Cells["id"].Value);
            ReBindCurrentPageData();
            SetNodeDataCount();
            ShowResumeInfo();
        }

        /// <summary>
        /// 增加评价入口
        /// </summary>
        private void btnNewvaluei_Click(object sender, EventArgs e)
        {
            // The evaluation is attached to the selected row's resume. Its callback only refreshes
            // the panel, since the grid rows do not change.
            this.dataGridViewX1.EndEdit();
            GetSelectedRows();
            if (dataGridViewX1.SelectedRows.Count == 0)
            {
                MessageBoxEx.Show("请选择需要操作的记录");
            }
            else if (dataGridViewX1.SelectedRows.Count > 1)
            {
                MessageBoxEx.Show("请选择一条记录进行操作");
            }
            else
            {
                frmValue fv = new frmValue();
                fv.OnUpdateRecord += new frmValue.UpdateRecordHandler(frmvalue_OnUpdateRecord);
                fv.ResumeId = Convert.ToInt32(this.dataGridViewX1.SelectedRows[0].Cells["resumeid"].Value);
                fv.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads the panel for CurrentRowIndex so the new evaluation is shown.
        /// </summary>
        private void frmvalue_OnUpdateRecord()
        {
            ShowResumeInfo();
        }  

    }
}
