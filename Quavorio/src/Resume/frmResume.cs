/*
 * Shows job applications in a paged grid, filtered by a tree of positions grouped under five
 * status branches and by checkable filter buttons for date, status, tag, education, experience and
 * age. A tree click stores the node in CurrentNode, sets which buttons and menus apply to that
 * branch, rebuilds SearchCondition, then Calculate works out the total and page count and BindData
 * loads the first page into dataGridViewX1. The filter is a where-clause string passed to the
 * model classes, with "order by id desc limit offset,count" appended for paging. ucResumeInfo1
 * raises events to step through grid rows or to ask for a reload after it changes an application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Quavorio.Framework;
using Quavorio.Model;
using Quavorio.Resume.Common;
using Quavorio.Resume.Controls;
using Microsoft.Office.Interop.Word;
using System.Data.OleDb;
using Quavorio.Framework.Database;
using CommonLibrary.Common;
using Quavorio.Framework.UI;
using Quavorio.Resume.Properties;
using System.Drawing;
using CommonLibrary.Forms;
using System.ComponentModel;
using Microsoft.Office.Interop.Outlook;

namespace Quavorio.Resume
{
    /// <summary>
    /// 人力资源系统窗体类
    /// </summary>
    public partial class frmResume : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Where-clause text built by GetSearchCondition, without any order or limit part; callers
        /// append "order by id desc limit 0,N" themselves, and ReSetDataCount reuses it without
        /// rebuilding it.
        /// </summary>
        private string SearchCondition = "";
        private int CurrentRowIndex = 0;
        /// <summary>
        /// Node whose branch and name decide the status and position part of the filter; the
        /// constructor sets it to nodeMain before anything reads its Name or FullPath, and it must
        /// never be null.
        /// </summary>
        private Node CurrentNode = null;
        private frmCancelProgress progress = null;
        /// <summary>
        /// Set by InitContextGrid from the branch: Stuff for status 4, Back for 2, Del for 3 and
        /// Edit for every other value.
        /// </summary>
        private ResumeType RTYPE = ResumeType.Edit;
        private string StatusType = "";
        private object StatusValue = null;
        /// <summary>
        /// Total matching rows, filled by GetDataCountAndPageCount and shown in lResult by
        /// Calculate.
        /// </summary>
        private int dataCount = 0;
        /// <summary>
        /// Number of pages of RunStatus.ResumeCount rows each; GetDataCountAndPageCount never
        /// leaves it below 1.
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// Calculate resets this to 1 each time the filter changes.
        /// </summary>
        private int currentPage = 1;
        private frmSearch search = null;
        private int file_positionId = 0;
        private string file_folder = "";
        private bool OpenOutlook = false;

        /// <summary>
        /// 启动窗体
        /// </summary>
        public frmResume()
        {
            InitializeComponent();
            // Switches off the cross-thread check for all controls, so touching them from another
            // thread does not throw InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;

            // Runs right after InitializeComponent so the designer's buttons exist before they are
            // disabled or hidden.
            LimitFun();

            // The connection string must be set before InitTreeAndContextMenuAndCombobox, which
            // loads positions and counts from Database.db next to the executable.
            DBEnvironment.ConnectionString = "Data Source=" + System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Database.db");
            InitTreeAndContextMenuAndCombobox();
            cbStatusr.SelectedIndex = 0;
            this.treePosition.NodeClick += new TreeNodeMouseEventHandler(treePosition_NodeClick);
            this.ucResumeInfo1.OnIndexChanged += new UCResumeInfo.IndexChangedHandler(ucResumeInfo1_OnIndexChanged);
            this.ucResumeInfo1.OnAfterOperate += new UCResumeInfo.AfterOperateHandler(ucResumeInfo1_OnAfterOperate);
            // GetSearchCondition and InitContextGrid read CurrentNode, so it is set before either
            // runs.
            CurrentNode = nodeMain;
            GetSearchCondition();
            InitContextGrid();
            Calculate(SearchCondition);
            // The first page uses a fixed resumeStatus=1 clause, the same status GetPositionId
            // gives nodeMain, newest id first and at most RunStatus.ResumeCount rows.
            BindData("resumeStatus=1 order by id desc limit 0," + RunStatus.ResumeCount);
            SetColumnsSortMode();
            ShowResumeInfo();
        }

        /// <summary>
        /// After the detail control changes an application the current page is bound again and the
        /// detail view refreshed; the operation type is not read.
        /// </summary>
        void ucResumeInfo1_OnAfterOperate(OperateType ot)
        {
            ReBindCurrentPageData();
            ShowResumeInfo();
        }

        void ucResumeInfo1_OnIndexChanged(string dir)
        {
            // With no current row nothing happens, not even the notices.
            if (dataGridViewX1.CurrentRow != null)
            {
                int i = dataGridViewX1.CurrentRow.Index;
                // "up" steps one row back and any other value one row forward; from row 3, "up"
                // gives 2, which becomes the current cell in column "no", and its id goes to
                // ucResumeInfo1 before ShowTab.
                if (dir == "up")
                {
                    i--;
                }
                else
                {
                    i++;
                }
                // Stepping past either end, or onto a padding row with no data, shows a notice and
                // clamps the index, but does not move the current cell or reload the detail view.
                // Only a step inside the range changes the shown application.
                if (i == -1)
                {
                    MessageBoxEx.Show("已转到第一条数据");
                    i = 0;
                }
                else if (i == dataGridViewX1.Rows.Count || dataGridViewX1.Rows[i].Cells["id"].Value == null)
                {
                    // The test against Rows.Count runs before the row indexer, so an index one
                    // past the end never reaches it; rows with an empty id come from BindData
                    // setting RowCount to the page size.
                    MessageBoxEx.Show("已转到最后一条数据");
                    i = dataGridViewX1.Rows.Count - 1;
                }
                else
                {
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[i].Cells["no"];
                    // The id cell of an in-range data row is non-null here, so Convert.ToInt32
                    // gets a value.
                    int resumeId = Convert.ToInt32(dataGridViewX1.Rows[i].Cells["id"].Value);
                    ucResumeInfo1.ResumeId = resumeId;
                    ucResumeInfo1.ShowTab();
                }
            }

        }

        /// <summary>
        /// Turns off features by run state: an inactive state disables only gridMsg, a timed-out
        /// state disables a fixed set of buttons and hides gridNoticer; InitContextGrid checks
        /// TimeOut again so the notice grid stays hidden after tree clicks.
        /// </summary>
        public void LimitFun()
        {
            if (!RunStatus.IsActive)
            {
                gridMsg.Enabled = false;
            }
            if (RunStatus.TimeOut)
            {
                btnFilter1.Enabled = false;
                btnFiler.Enabled = false;
                btnHtmlr.Enabled = false;
                btnQuavorioMailr.Enabled = false;
                btnOutlookr.Enabled = false;
                btnOutlookExpressr.Enabled = false;
                btnReceiver.Enabled = false;
                btnNoticer.Enabled = false;
                btnNewr.Enabled = false;
                gridNoticer.Visible = false;
            }
        }

        /// <summary>
        /// Counts and binds again with the stored SearchCondition, going back to page 1; filter
        /// buttons changed since the last GetSearchCondition are not applied because the clause is
        /// not rebuilt.
        /// </summary>
        public void ReSetDataCount()
        {
            Calculate(SearchCondition);
            BindData(SearchCondition + " order by id desc limit 0," + RunStatus.ResumeCount);
            ShowResumeInfo();
        }
        /// <summary>
        /// 初始化树和右键菜单
        /// </summary>
        public void InitTreeAndContextMenuAndCombobox()
        {
            // Clearing first lets this run again to rebuild the tree after positions change;
            // nodeDel is not cleared and gets no position children.
            nodeMain.Nodes.Clear();
            nodeBack.Nodes.Clear();
            nodeHire.Nodes.Clear();
            nodePassed.Nodes.Clear();
            nodeMain.ContextMenu = contextTree1;
            cbPositionr.Items.Clear();
            Position pos = new Position();
            // Positions come newest id first; each gives a nodeMain child whose Name is the ID,
            // which GetPositionId turns into "positionId=<ID>", and whose Tag keeps the bare name.
            List<Position> list = pos.FindList("1=1 order by id desc");
            foreach (Position t in list)
            {
                Node n = new Node();
                n.Text = t.PositionName;
                n.Name = t.ID.ToString();
                n.Tag = t.PositionName;
                n.Image = Resources.folder;
                n.ContextMenu = contextTree;
                this.nodeMain.Nodes.Add(n);
                // Copies under the passed, back and hire branches have their context menu removed,
                // so only nodeMain's position nodes carry contextTree.
                Node backn = n.Copy();
                backn.ContextMenu = null;
                this.nodePassed.Nodes.Add(backn);
                Node deln = n.Copy();
                deln.ContextMenu = null;
                this.nodeBack.Nodes.Add(deln);
                Node hiren = n.Copy();
                hiren.ContextMenu = null;
                this.nodeHire.Nodes.Add(hiren);

                ComboBoxItem item = new ComboBoxItem();
                item.Text = t.PositionName;
                item.Tag = t.ID.ToString();
                cbPositionr.Items.Add(item);
            }
            // Called after every position node exists, since it overwrites each node's Text with
            // its count.
            SetPositionResumeCount();
            ComboBoxItem item1 = new ComboBoxItem();
            item1.Text = "职位改变";
            item1.Tag = "0";
            // The "职位改变" item with Tag "0" goes in at index 0 after the positions are added and is
            // selected, so the combo box always starts on it.
            cbPositionr.Items.Insert(0, item1);
            cbPositionr.SelectedIndex = 0;
        }
        /// <summary>
        /// 设置职位简历数量
        /// </summary>
        public void SetPositionResumeCount()
        {
            // Runs one count query per position node in each of four branches, so three positions
            // cost twelve GetRowCount calls; the status numbers 1, 2, 4 and 5 match the branches
            // as GetCurrentResumeStatus maps them.
            BasicInfo basicInfo = new BasicInfo();
            Node node;
            foreach (object item in nodeMain.Nodes)
            {
                node = item as Node;
                // Text is rebuilt from Tag, not from the old Text, so repeated calls do not stack
                // counts: Tag "Sales" with 7 rows gives "Sales(7)" each time.
                node.Text = Convert.ToString(node.Tag) + "(" + basicInfo.GetRowCount("resumestatus=1 and positionid=" + node.Name) + ")";
            }
            foreach (object item in nodeBack.Nodes)
            {
                node = item as Node;
                node.Text = Convert.ToString(node.Tag) + "(" + basicInfo.GetRowCount("resumestatus=2 and positionid=" + node.Name) + ")";
            }
            foreach (object item in nodeHire.Nodes)
            {
                node = item as Node;
                node.Text = Convert.ToString(node.Tag) + "(" + basicInfo.GetRowCount("resumestatus=4 and positionid=" + node.Name) + ")";
            }
            foreach (object item in nodePassed.Nodes)
            {
                node = item as Node;
                node.Text = Convert.ToString(node.Tag) + "(" + basicInfo.GetRowCount("resumestatus=5 and positionid=" + node.Name) + ")";
            }
            // The counting object is disposed only after all four loops finish.
            basicInfo.Dispose();
            basicInfo = null;
        }
        /// <summary>
        /// 初始化右键菜单格子
        /// </summary>
        private void InitContextGrid()
        {
            // Shows or hides the row menu grids for the selected branch; status 3 shows the
            // restore grid, relabels btnDelr as "清空" and disables cbStatusr, while 2 and 4 hide
            // the interview grid.
            int resumestatus = GetCurrentResumeStatus(CurrentNode);
            switch (resumestatus)
            {
                case 4:
                    gridStatusr.Visible = true;
                    gridInterviewr.Visible = false;
                    gridDelr.Visible = true;
                    gridRestorer.Visible = false;
                    btnDelr.Text = "删除";
                    btnDelr.Refresh();
                    cbStatusr.Enabled = true;
                    btnNewInterviewr.Enabled = false;
                    gridNoticer.Visible = false;
                    RTYPE = ResumeType.Stuff;
                    btnStatusr.Visible = false;
                    break;
                case 2:
                    gridStatusr.Visible = true;
                    gridInterviewr.Visible = false;
                    gridDelr.Visible = true;
                    gridRestorer.Visible = false;
                    btnDelr.Text = "删除";
                    btnDelr.Refresh();
                    cbStatusr.Enabled = true;
                    btnNewInterviewr.Enabled = false;
                    gridNoticer.Visible = false;
                    RTYPE = ResumeType.Back;
                    btnStatusr.Visible = false;
                    break;
                case 3:
                    gridDelr.Visible = true;
                    gridInterviewr.Visible = false;
                    gridStatusr.Visible = false;
                    gridRestorer.Visible = true;
                    btnDelr.Text = "清空";
                    btnDelr.Refresh();
                    cbStatusr.Enabled = false;
                    btnNewInterviewr.Enabled = false;
                    gridNoticer.Visible = false;
                    RTYPE = ResumeType.Del;
                    btnStatusr.Visible = false;
                    break;
                default:
                    gridDelr.Visible = true;
                    gridInterviewr.Visible = true;
                    gridStatusr.Visible = true;
                    gridRestorer.Visible = false;
                    btnDelr.Text = "删除";
                    btnDelr.Refresh();
                    cbStatusr.Enabled = true;
                    btnNewInterviewr.Enabled = true;
                    // gridNoticer is shown only when not timed out, which keeps what LimitFun hid
                    // hidden.
                    if (!RunStatus.TimeOut)
                        gridNoticer.Visible = true;
                    RTYPE = ResumeType.Edit;
                    // btnStatusr is hidden for status 1 and shown for status 5; for 0, a node
                    // outside all five branches, it keeps its last state, which matters because
                    // GetSearchCondition applies the status filter only while btnStatusr is
                    // visible.
                    if (resumestatus == 1)
                    {
                        btnStatusr.Visible = false;
                    }
                    if (resumestatus == 5)
                    {
                        btnStatusr.Visible = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// 树选中的节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treePosition_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Only left clicks reload; other buttons leave the filter, page and detail view as
            // they are.
            if (e.Button == MouseButtons.Left)
            {
                CurrentNode = e.Node;
                // InitContextGrid runs before GetSearchCondition because the status filter depends
                // on the btnStatusr visibility it sets.
                InitContextGrid();
                GetSearchCondition();
                Calculate(SearchCondition);
                BindData(SearchCondition + " order by id desc limit 0," + RunStatus.ResumeCount);
                SetColumnsSortMode();
                CurrentRowIndex = 0;
                ShowResumeInfo();
            }
        }

        /// <summary>
        /// 获取当前简历状态
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private int GetCurrentResumeStatus(Node node)
        {
            int resumestatus = 0;
            // Matches FullPath against each branch node's Text in the order main, back, del, hire,
            // passed; the first prefix match wins and no match returns 0, so a position under
            // nodeHire gives 4.
            if (node.FullPath.StartsWith(nodeMain.Text)) resumestatus = 1;
            else if (node.FullPath.StartsWith(nodeBack.Text)) resumestatus = 2;
            else if (node.FullPath.StartsWith(nodeDel.Text)) resumestatus = 3;
            else if (node.FullPath.StartsWith(nodeHire.Text)) resumestatus = 4;
            else if (node.FullPath.StartsWith(nodePassed.Text)) resumestatus = 5;
            return resumestatus;
        }

        /// <summary>
        /// 获取职位Id检索条件
        /// </summary>
        /// <returns></returns>
        private string GetPositionId()
        {
            string strPositionWhere = "";
            // The five branch nodes are recognised by their Name in lower case; any other node is
            // treated as a position whose Name is its ID, so position 12 under the hire branch
            // gives "positionId=12 and resumeStatus=4".
            switch (CurrentNode.Name.ToLower())
            {
                case "nodemain":
                    strPositionWhere = "resumeStatus=" + (int)ResumeStatus.Main;
                    break;
                case "nodedel":
                    strPositionWhere = "resumeStatus=" + (int)ResumeStatus.Del;
                    break;
                case "nodeback":
                    strPositionWhere = "resumeStatus=" + (int)ResumeStatus.Back;
                    break;
                case "nodehire":
                    strPositionWhere = "resumeStatus=" + (int)ResumeStatus.Hire;
                    break;
                case "nodepassed":
                    strPositionWhere = "resumeStatus=" + (int)ResumeStatus.Passed;
                    break;
                default:
                    strPositionWhere = "positionId=" + CurrentNode.Name + " and resumeStatus=" + GetCurrentResumeStatus(CurrentNode);
                    break;
            }
            return strPositionWhere;
        }

        /// <summary>
        /// 获取简历时间
        /// </summary>
        /// <returns></returns>
        private string GetResumeDate()
        {
            // Each checked button overwrites the earlier result, so if several were checked the
            // last one wins; the all-dates button leaves the string empty and adds no date filter.
            string strDate = "";
            if (btnTodayr.Checked)
            {
                // SQLite's strftime turns addtime into an eight-digit year-month-day number, which
                // is compared with today's date formatted the same way.
                strDate = "cast(strftime('%Y%m%d',addtime) as integer)=" + Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));
            }
            if (btnYesterdayr.Checked)
            {
                strDate = "cast(strftime('%Y%m%d',addtime) as integer)=" + Convert.ToInt32(DateTime.Now.AddDays(-1).ToString("yyyyMMdd"));
            }
            if (btnWeekr.Checked)
            {
                // The lower bound is seven days back with >=, so today and the seven days before
                // it, eight calendar days in all, match.
                strDate = "cast(strftime('%Y%m%d',addtime) as integer)>=" + Convert.ToInt32(DateTime.Now.AddDays(-7).ToString("yyyyMMdd"));
            }
            if (btnAllDater.Checked)
            {
            }
            return strDate;
        }
        
        /// <summary>
        /// 获取当前状态条件
        /// </summary>
        /// <returns></returns>
        private string GetResumeStatus()
        {
            // Compares the status column with fixed text; btnStatus4r, like no checked button,
            // leaves the string empty so no status filter is added.
            string strStatus = "";
            if (btnStatus2r.Checked)
            {
                strStatus = "status='已安排面试'";
            }
            if (btnStatus3r.Checked)
            {
                strStatus = "status='面试完成'";
            }
            if (btnStatus5r.Checked)
            {
                strStatus = "status='已通过筛选'";
            }
            if (btnStatus4r.Checked)
            {
            }
            return strStatus;
        }
        /// <summary>
        /// 获取当前标签条件
        /// </summary>
        /// <returns></returns>
        private string GetResumeTag()
        {
            // Each of the first four buttons filters on one tag letter from A to D; btnTag5r adds
            // no tag filter.
            string strTag = "";
            if (btnTag1r.Checked)
            {
                strTag = "tag='A'";
            }
            if (btnTag2r.Checked)
            {
                strTag = "tag='B'";
            }
            if (btnTag3r.Checked)
            {
                strTag = "tag='C'";
            }
            if (btnTag4r.Checked)
            {
                strTag = "tag='D'";
            }
            if (btnTag5r.Checked)
            {
            }
            return strTag;
        }
        /// <summary>
        /// 获取当前学历条件
        /// </summary>
        /// <returns></returns>
        private string GetResumeEdu()
        {
            // Each button sets a minimum edulevel from 8 down to 1, the last checked one winning;
            // btneduall adds no filter.
            string strEdu = "";
            if (btnedu1.Checked)
            {
                strEdu = "edulevel>=8";
            }
            if (btnedu2.Checked)
            {
                strEdu = "edulevel>=7";
            }
            if (btnedu3.Checked)
            {
                strEdu = "edulevel>=6";
            }
            if (btnedu4.Checked)
            {
                strEdu = "edulevel>=5";
            }
            if (btnedu5.Checked)
            {
                strEdu = "edulevel>=4";
            }
            if (btnedu6.Checked)
            {
                strEdu = "edulevel>=3";
            }
            if (btnedu7.Checked)
            {
                strEdu = "edulevel>=2";
            }
            if (btnedu8.Checked)
            {
                strEdu = "edulevel>=1";
            }
            if (btneduall.Checked)
            {
            }
            return strEdu;
        }
        /// <summary>
        /// 获取当前工作年限条件
        /// </summary>
        /// <returns></returns>
        private string GetResumeExperience()
        {
            // Minimum experience thresholds run 0, 1, 2, 3, 5 and 10; even "experience>=0" drops
            // rows whose experience is NULL, since a SQL comparison with NULL is not true.
            string strExp = "";
            if (btnexp1.Checked)
            {
                strExp = "experience>=0";
            }
            if (btnexp2.Checked)
            {
                strExp = "experience>=1";
            }
            if (btnexp3.Checked)
            {
                strExp = "experience>=2";
            }
            if (btnexp4.Checked)
            {
                strExp = "experience>=3";
            }
            if (btnexp5.Checked)
            {
                strExp = "experience>=5";
            }
            if (btnexp6.Checked)
            {
                strExp = "experience>=10";
            }
            if (btnexpall.Checked)
            {
            }
            return strExp;
        }
        /// <summary>
        /// 获取当前年龄条件
        /// </summary>
        /// <returns></returns>
        private string GetResumeAge()
        {
            // Keeps people born on or before the same day N years ago, so they are at least N
            // years old today; btnage3 gives N = 22 and btnageall adds no age filter.
            string strAge = "";
            if (btnage1.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-18).ToString("yyyyMMdd"));
            }
            if (btnage2.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-20).ToString("yyyyMMdd"));
            }
            if (btnage3.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-22).ToString("yyyyMMdd"));
            }
            if (btnage4.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-24).ToString("yyyyMMdd"));
            }
            if (btnage5.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-26).ToString("yyyyMMdd"));
            }
            if (btnage6.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-28).ToString("yyyyMMdd"));
            }
            if (btnage7.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-30).ToString("yyyyMMdd"));
            }
            if (btnage8.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-35).ToString("yyyyMMdd"));
            }
            if (btnage9.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-40).ToString("yyyyMMdd"));
            }
            if (btnage10.Checked)
            {
                strAge = "cast(strftime('%Y%m%d',birthday) as integer)<=" + Convert.ToInt32(DateTime.Now.AddYears(-50).ToString("yyyyMMdd"));
            }
            if (btnageall.Checked)
            {
            }
            return strAge;
        }
        /// <summary>
        /// 获取检索条件
        /// </summary>
        private void GetSearchCondition()
        {
            //职位检索条件
            SearchCondition = GetPositionId() + " and ";
            // Every part is added with a trailing " and "; each getter runs twice, once to test
            // for empty and once to append.
            if (GetResumeDate() != "")
            {
                SearchCondition += GetResumeDate() + " and ";
            }
            // The status filter applies only while btnStatusr is visible, which InitContextGrid
            // sets for the passed branch.
            if (btnStatusr.Visible)
            {
                if (GetResumeStatus() != "")
                {
                    SearchCondition += GetResumeStatus() + " and ";
                }
            }
            if (GetResumeTag() != "")
            {
                SearchCondition += GetResumeTag() + " and ";
            }
            if (GetResumeEdu() != "")
            {
                SearchCondition += GetResumeEdu() + " and ";
            }
            if (GetResumeExperience() != "")
            {
                SearchCondition += GetResumeExperience() + " and ";
            }
            if (GetResumeAge() != "")
            {
                SearchCondition += GetResumeAge() + " and ";
            }
            // The position part is always present, so the string is long enough to cut the last "
            // and ": "resumeStatus=1 and tag='A' and " becomes "resumeStatus=1 and tag='A'".
            SearchCondition = SearchCondition.Remove(SearchCondition.Length - 5, 5);
        }

        private void Calculate(string strWhere)
        {
            // Any new filter starts again at page 1, so First and Previous are always disabled
            // here.
            currentPage = 1;
            GetDataCountAndPageCount(strWhere);
            // One page disables every paging button; more than one enables Next and Last only.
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
                lResult.Text = "共" + dataCount + "份简历";
            }
            else
                lResult.Text = "共0份简历";
            // The page label always starts at 1, matching currentPage.
            lIndex.Text = "1/" + pageCount;
        }

        private void GetDataCountAndPageCount(string strWhere)
        {
            // If GetRowCount throws, GetRowCount1 is tried with the same clause; an exception from
            // that one reaches the caller.
            VBasicInfoList info = new VBasicInfoList();
            try
            {
                dataCount = info.GetRowCount(strWhere);
            }
            catch
            {
                dataCount = info.GetRowCount1(strWhere);
            }
            // Ceiling division with a minimum of one page: with 20 per page, 45 rows give 45 / 20
            // + 1 = 3 pages, 40 give 2 and 0 give 1; a ResumeCount of 0 reaches the modulo and
            // throws DivideByZeroException.
            if (dataCount < RunStatus.ResumeCount)
            {
                pageCount = 1;
            }
            else if (dataCount % RunStatus.ResumeCount == 0)
            {
                pageCount = dataCount / RunStatus.ResumeCount;
            }
            else
            {
                pageCount = dataCount / RunStatus.ResumeCount + 1;
            }
        }

        private void BindData(string strWhere)
        {
            // FindList1 is tried with the same clause when FindList throws, as in
            // GetDataCountAndPageCount.
            VBasicInfoList info = new VBasicInfoList();
            List<VBasicInfoList> list=new List<VBasicInfoList>();
            try
            {
                list = info.FindList(strWhere);
            }
            catch
            {
                list = info.FindList1(strWhere);
            }
            // The extended rows are converted to the parent model list before binding.
            BindGridView.DataBindUI(dataGridViewX1, DatabaseCommon.ConvertExtendModelListToParentModelList(list));
            // Setting ColumnCount to 24 adds or removes columns until there are exactly 24, so
            // indexes 15 to 23 below exist.
            dataGridViewX1.ColumnCount = 24;
            // Columns 15 to 23, nine columns, get a fixed 70 pixel width and cannot be resized or
            // sorted by the user.
            dataGridViewX1.Columns[23].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[23].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[23].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[23].Width = 70;
            dataGridViewX1.Columns[22].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[22].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[22].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[22].Width = 70;
            dataGridViewX1.Columns[21].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[21].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[21].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[21].Width = 70;
            dataGridViewX1.Columns[20].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[20].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[20].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[20].Width = 70;
            dataGridViewX1.Columns[19].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[19].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[19].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[19].Width = 70;
            dataGridViewX1.Columns[18].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[18].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[18].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[18].Width = 70;
            dataGridViewX1.Columns[17].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[17].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[17].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[17].Width = 70;

            dataGridViewX1.Columns[16].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[16].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[16].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[16].Width = 70;
            dataGridViewX1.Columns[15].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewX1.Columns[15].Resizable = DataGridViewTriState.False;
            dataGridViewX1.Columns[15].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewX1.Columns[15].Width = 70;
            // Sets the row count to the page size, so a page with fewer applications gets trailing
            // rows with an empty id, which ucResumeInfo1_OnIndexChanged treats as past the last
            // application.
            dataGridViewX1.RowCount = RunStatus.ResumeCount;
        }
    }
}
