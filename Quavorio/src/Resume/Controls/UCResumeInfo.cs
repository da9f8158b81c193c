/*
 * Shows one resume, chosen through ResumeId, on four tabs: the stored original file in a web
 * browser, an editable basic-info form, and two grids of valuations and interviews, each reloaded
 * from the database models. Changing tabs sets SelectedTab and calls ShowTab. ShowTab first
 * refreshes the status bar and the tab counts in SetStatus, then runs the loader for the selected
 * tab and enables Print or Save to match. The grids are filled through ShowValuation and
 * ShowInterview, which header clicks and child dialogs also call with a different ordering clause.
 * Results go back to the host only through two events: OnIndexChanged asks it to move to another
 * resume, and OnAfterOperate reports saves, edits and deletions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quavorio.Resume.Controls
{
    public partial class UCResumeInfo : UserControl
    {
        /// <summary>
        /// Static, so every instance shares it. It holds the resume id last loaded into the
        /// browser, and ShowResume skips reloading when it matches resumeId. The constructor and
        /// btnNewfile_Click set it to 0, which no real id matches here, so the next ShowResume call
        /// reloads.
        /// </summary>
        static int LastResumeId=0;
        /// <summary>
        /// The tab whose loader ShowTab runs. It starts as tabResume, the tab the designer selects
        /// at index 0, so a first ShowTab call shows the original file.
        /// </summary>
        private DevComponents.DotNetBar.TabItem SelectedTab;
        private int resumeId;
        /// <summary>
        /// While true, gridValue_RowsAdded writes the 编辑/删除 link texts into each new row.
        /// ShowValuation turns it off before adding the blank filler rows, so those rows have no
        /// links.
        /// </summary>
        private bool gridValueAddButton = true;
        /// <summary>
        /// Same role as gridValueAddButton, for gridInterview and its iEdit/IDel link columns.
        /// </summary>
        private bool gridInterviewAddButton = true;

        public UCResumeInfo()
        {
            InitializeComponent();
            // Resetting the shared value here means a newly created control always loads the
            // browser on its first ShowResume, even if another instance last showed the same id.
            LastResumeId = 0;
            SelectedTab = tabResume;
            tabControl1.SelectedTabChanged+=new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(tabControl1_SelectedTabChanged);
        }

        /// <summary>
        /// Every tab switch reloads the new tab's data from the database; no tab keeps its data
        /// between visits.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            SelectedTab = e.NewTab;
            ShowTab();
        }

        private void UCResumeInfo_Load(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Runs three queries for the current resumeId. It counts the valuations for the 简历评价 tab
        /// title, reads the number and name for the status text, and counts the interviews for the
        /// 面试记录 tab title. For example, 3 valuations and 2 interviews give "简历评价(3)" and "面试记录(2)".
        /// The name lookup is skipped when resumeId is 0, so the status text then holds only the
        /// interview part, or nothing at all.
        /// </summary>
        private void SetStatus()
        {
            int count;
            Quavorio.Model.Valuation modelValuation = new Quavorio.Model.Valuation();
            count = modelValuation.GetRowCount(new string[] { "resumeid=" + resumeId });
            modelValuation.Dispose();
            modelValuation = null;
            tabValuation.Text = "简历评价(" + count.ToString() + ")";

            string str = "";
            if (resumeId != 0)
            {
                Quavorio.Model.VBasicInfoList model = new Quavorio.Model.VBasicInfoList();
                model = (Quavorio.Model.VBasicInfoList)model.FindByID(resumeId);
                str += "简历编号：" + model.No + "  姓名：" + model.Name + "  ";
                model.Dispose();
                model = null;
            }


            int ic;//InterviewCount
            Quavorio.Model.VInterview interviewModel = new Quavorio.Model.VInterview();
            ic = interviewModel.GetRowCount(new string[] { "resumeid=" + resumeId });
            if (ic > 0)
            {
                // The list is ordered by id descending, so element 0 is the interview with the
                // highest id. Its stage becomes "最近面试阶段" in the status text. This fetch only runs
                // when the count is above 0, so the list is not empty here.
                interviewModel = interviewModel.FindList(new string[] { "resumeid=" + resumeId + " order by id desc" })[0];
                str += "最近面试阶段：" + interviewModel.Interviewtype;
            }
            interviewModel.Dispose();
            interviewModel = null;
            tabInterview.Text = "面试记录(" + ic.ToString() + ")";

            lstatus.Text = str;
        }

        /// <summary>
        /// Fills the three drop-downs from CommonData tables, with "text" shown and "value" stored.
        /// ShowBasicInfo and btnSave_Click read and write SelectedValue as these value strings, so
        /// they need this binding in place first.
        /// </summary>
        private void BindData()
        {
            //性别
            cbSex.DataSource = CommonLibrary.CommonData.CommonData.GetSexDt();
            cbSex.DisplayMember = "text";
            cbSex.ValueMember = "value";
            //学历
            cbEdulevel.DataSource = CommonLibrary.CommonData.CommonData.GetEduLevelDt();
            cbEdulevel.DisplayMember = "text";
            cbEdulevel.ValueMember = "value";
            //工作经验
            cbWorkExe.DataSource = CommonLibrary.CommonData.CommonData.GetWorkDt();
            cbWorkExe.DisplayMember = "text";
            cbWorkExe.ValueMember = "value";
        }

        /// <summary>
        /// This is the public entry point the host calls after setting ResumeId. Print is enabled
        /// only on the original-file tab and Save only on the basic-info tab. The grid tabs load
        /// with a fixed default order and then clear every sort glyph and Tag, so header sorting
        /// starts fresh each time a grid tab is shown.
        /// </summary>
        public void ShowTab()
        {
            SetStatus();
            // The match uses the lower-cased designer names, so renaming a TabItem silently stops
            // its tab from loading.
            switch (SelectedTab.Name.ToLower())
            {
                case "tabresume":
                    btnPrint.Enabled = true;
                    btnSave.Enabled = false;
                    ShowResume(); break;
                case "tabbasicinfo":
                    btnPrint.Enabled = false;
                    btnSave.Enabled = true;
                    ShowBasicInfo(); break;
                case "tabvaluation":
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    ShowValuation("resumeId=" + resumeId + " order by crtime desc");
                    SetColumnsSortMode(gridValue); break;
                case "tabinterview":
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    ShowInterview("resumeId=" + resumeId + " order by id desc");
                    SetColumnsSortMode(gridInterview);break;
            }
        }

        /// <summary>
        /// Reloads only when the resume differs from the one last shown, so switching tabs back and
        /// forth does not navigate the browser again.
        /// </summary>
        private void ShowResume()
        {
            if (LastResumeId != resumeId)
            {
                Quavorio.Model.VBasicInfoList model = new Quavorio.Model.VBasicInfoList();
                model = (Quavorio.Model.VBasicInfoList)model.FindByID(resumeId);
                // When no record is found, the browser keeps its old content. LastResumeId is
                // still updated, so the same id is not looked up again.
                if (model != null)
                {
                    //简历显示采用以下方式：简历上传后，程序另存一份，放在file/resume/文件夹下面，另调WEBBROWSER控件显示，WEBBROWSER控件默认显示完整的html文件
                    if (model.FilePath != "") webBrowser1.Navigate(Application.StartupPath + "\\file\\resume\\" + model.FilePath);
                    else
                    {
                        // With a document already loaded, OpenNew(true) replaces it before the
                        // text is cleared. Without one, only DocumentText is set, which loads a
                        // blank page.
                        if (webBrowser1.Document != null)
                        {
                            webBrowser1.Document.OpenNew(true);
                            webBrowser1.DocumentText = "";
                        }
                        else
                        {
                            webBrowser1.DocumentText = "";
                        }
                    }
                }
                // Recorded whether or not the browser content changed, so a repeat call for this
                // id does nothing until something resets LastResumeId.
                LastResumeId = resumeId;
            }

        }

        /// <summary>
        /// Copies one BasicInfo record into the form. Sex is stored as text and mapped to its code
        /// through GetSexCode. EduLevel and Experience are ints turned into strings, so they match
        /// the string ValueMember set in BindData.
        /// </summary>
        private void ShowBasicInfo()
        {
            Quavorio.Model.BasicInfo model = new Quavorio.Model.BasicInfo();
            model = (Quavorio.Model.BasicInfo)model.FindByID(resumeId);
            tbNo.Text = model.No;
            tbName.Text = model.Name;
            cbSex.SelectedValue = CommonLibrary.CommonData.CommonData.GetSexCode(model.Sex);
            tbBirthday.Value = model.Birthday;
            tbIdentity.Text = model.Identity;
            cbEdulevel.SelectedValue = model.EduLevel.ToString();
            tbHukou.Text = model.Hukou;
            tbCity.Text = model.AddressText;
            tbPost.Text = model.Post;
            tbEmail.Text = model.Email;
            tbMobile.Text = model.MobilePhone;
            cbWorkExe.SelectedValue = model.Experience.ToString();
            tbremark.Text = model.Remark;
            
        }

        /// <summary>
        /// Loads the valuations for the where/order clause in sql. DataBindUI fills gridValue while
        /// the link flag is on, so rows it adds get the edit and delete texts. The grid is then
        /// forced to 16 columns, and indexes 7 to 15 get a fixed width of 70, with no resizing and
        /// no sorting. Finally the rows are padded so the grid always shows at least 22 lines. For
        /// example, 5 valuations give RowCount 22, made of 5 data rows and 17 empty ones. 30
        /// valuations give 30 rows.
        /// </summary>
        private void ShowValuation(string sql)
        {
            gridValueAddButton = true;
            Quavorio.Model.Valuation model = new Quavorio.Model.Valuation();
            List<Quavorio.Model.Valuation> models = model.FindList(new string[] { sql });
            Quavorio.Framework.UI.BindGridView.DataBindUI(gridValue, Quavorio.Framework.Database.DatabaseCommon.ConvertExtendModelListToParentModelList(models));
            gridValue.ColumnCount = 16;
            gridValue.Columns[15].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[15].Resizable = DataGridViewTriState.False;
            gridValue.Columns[15].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[15].Width = 70;

            gridValue.Columns[14].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[14].Resizable = DataGridViewTriState.False;
            gridValue.Columns[14].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[14].Width = 70;

            gridValue.Columns[13].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[13].Resizable = DataGridViewTriState.False;
            gridValue.Columns[13].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[13].Width = 70;

            gridValue.Columns[12].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[12].Resizable = DataGridViewTriState.False;
            gridValue.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[12].Width = 70;

            gridValue.Columns[11].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[11].Resizable = DataGridViewTriState.False;
            gridValue.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[11].Width = 70;

            gridValue.Columns[10].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[10].Resizable = DataGridViewTriState.False;
            gridValue.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[10].Width = 70;

            gridValue.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[9].Resizable = DataGridViewTriState.False;
            gridValue.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[9].Width = 70;

            gridValue.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[8].Resizable = DataGridViewTriState.False;
            gridValue.Columns[8].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[8].Width = 70;

            gridValue.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridValue.Columns[7].Resizable = DataGridViewTriState.False;
            gridValue.Columns[7].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridValue.Columns[7].Width = 70;
            // Switched off before RowCount grows, so the filler rows added next get no 编辑/删除 text.
            gridValueAddButton = false;
            if (models.Count >= 22)            
                gridValue.RowCount = models.Count;            
            else
               gridValue.RowCount = 22;
            
        }

        /// <summary>
        /// Mirrors ShowValuation for gridInterview. That grid has ten designer columns (link
        /// columns at indexes 8 and 9), is forced to 19 columns with indexes 10 to 18 fixed at
        /// width 70, and is padded to 22 rows in the same way.
        /// </summary>
        private void ShowInterview(string sql)
        {
            gridInterviewAddButton = true;
            Quavorio.Model.VInterview model =new Quavorio.Model.VInterview();
            List<Quavorio.Model.VInterview> models = model.FindList(new string[] { sql });
            Quavorio.Framework.UI.BindGridView.DataBindUI(gridInterview, Quavorio.Framework.Database.DatabaseCommon.ConvertExtendModelListToParentModelList(models));
            gridInterview.ColumnCount = 19;

            gridInterview.Columns[18].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[18].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[18].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[18].Width = 70;

            gridInterview.Columns[17].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[17].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[17].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[17].Width = 70;

            gridInterview.Columns[16].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[16].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[16].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[16].Width = 70;

            gridInterview.Columns[15].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[15].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[15].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[15].Width = 70;

            gridInterview.Columns[14].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[14].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[14].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[14].Width = 70;

            gridInterview.Columns[13].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[13].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[13].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[13].Width = 70;

            gridInterview.Columns[12].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[12].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[12].Width = 70;

            gridInterview.Columns[11].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[11].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[11].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[11].Width = 70;

            gridInterview.Columns[10].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            gridInterview.Columns[10].Resizable = DataGridViewTriState.False;
            gridInterview.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridInterview.Columns[10].Width = 70;
            gridInterviewAddButton = false;
            if (models.Count >= 22)
                gridInterview.RowCount = models.Count;
            else
                gridInterview.RowCount = 22;
        }

        /// <summary>
        /// Resets every column's Tag to SortOrder.None and clears its glyph. The header-click
        /// handlers cast Tag to SortOrder, so this has to run before a header is clicked. It runs
        /// whenever a grid tab is shown or reloaded after an edit.
        /// </summary>
        private void SetColumnsSortMode(DevComponents.DotNetBar.Controls.DataGridViewX grid)
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                c.Tag = SortOrder.None;
                c.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        /// <summary>
        /// Setting the id only stores it; nothing reloads until ShowTab or another loader runs.
        /// </summary>
        public int ResumeId
        {
            get { return resumeId; }
            set { resumeId = value; }
        }

        /// <summary>
        /// Runs for each block of added rows but writes only the row at e.RowIndex. When one event
        /// covers several rows, only the first gets link text.
        /// </summary>
        private void gridValue_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (gridValueAddButton)
            {
                this.gridValue.Rows[e.RowIndex].Cells["edit"].Value = "编辑";
                this.gridValue.Rows[e.RowIndex].Cells["del"].Value = "删除";

            }
        }

        /// <summary>
        /// Clicks are matched by position: index 5 is the edit link column and 6 is the delete
        /// column. A header click gives RowIndex -1 and is ignored. The id comes from the hidden
        /// "id" cell, which Convert.ToInt32 turns into 0 on a filler row whose value is null.
        /// </summary>
        private void gridValue_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int id = Convert.ToInt32(this.gridValue.Rows[e.RowIndex].Cells["id"].Value);
                if (e.ColumnIndex == 5)
                {
                    frmValue frm = new frmValue();
                    // The dialog's update callback reloads the grid through frm_OnUpdateRecord
                    // after an edit.
                    frm.OnUpdateRecord+=new frmValue.UpdateRecordHandler(frm_OnUpdateRecord);
                    frm.ValueId = id;
                    frm.ShowDialog();
                }
                if (e.ColumnIndex == 6)
                {
                    if (DevComponents.DotNetBar.MessageBoxEx.Show("确认删除?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // The grid row is removed before the database delete. Any exception
                            // from either step is swallowed, so a failed delete leaves the row
                            // missing until the grid reloads. No OnAfterOperate event is raised
                            // for valuations.
                            this.gridValue.Rows.RemoveAt(e.RowIndex);
                            Quavorio.Model.Valuation model = new Quavorio.Model.Valuation();
                            model.Delete(id);
                            model.Dispose();
                            model = null;
                        }
                        catch
                        {
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Reloads with the default newest-first order and clears the sort state, dropping any
        /// order the user had picked by clicking a header.
        /// </summary>
        private void frm_OnUpdateRecord()
        {
            ShowValuation("resumeId=" + resumeId + " order by crtime desc");
            SetColumnsSortMode(gridValue);
        }

        private void gridInterview_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (gridInterviewAddButton)
            {
                // Column names are looked up without regard to case, so "iedit" and "idel" find
                // the iEdit and IDel columns.
                this.gridInterview.Rows[e.RowIndex].Cells["iedit"].Value = "编辑";
                this.gridInterview.Rows[e.RowIndex].Cells["idel"].Value = "删除";
            }
        }

        /// <summary>
        /// Index 8 is the iEdit link and 9 is IDel. Editing opens frmNewInterview for this resume,
        /// with the position and interview ids read from the hidden columns of the clicked row.
        /// </summary>
        private void gridInterview_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int id = Convert.ToInt32(this.gridInterview.Rows[e.RowIndex].Cells["interviewid"].Value);
                if (e.ColumnIndex == 8)
                {
                    int positionId = Convert.ToInt32(this.gridInterview.Rows[e.RowIndex].Cells["positionId"].Value);
                    Quavorio.Interview.frmNewInterview frm = new Quavorio.Interview.frmNewInterview();
                    frm.OnRefreshForm+=new Quavorio.Interview.frmNewInterview.RefreshForm(frm_OnRefreshForm);
                    frm.ResumeId = resumeId;
                    frm.PositionId = positionId;
                    frm.InterviewId = id;
                    frm.ShowDialog();
                }
                if (e.ColumnIndex == 9)
                {
                    if (DevComponents.DotNetBar.MessageBoxEx.Show("确认删除?", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            this.gridInterview.Rows.RemoveAt(e.RowIndex);
                            Quavorio.Model.Interview model = new Quavorio.Model.Interview();
                            model.Delete(id);
                            model.Dispose();
                            model = null;
                            // Unlike the valuation delete, this tells the host through
                            // DelInterview. It is raised only when the delete did not throw and a
                            // handler is attached.
                            if (OnAfterOperate != null) OnAfterOperate(OperateType.DelInterview);
                        }
                        catch
                        {
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// The interviewtype argument is not used. The grid is reloaded newest first and the host
        /// is told with EditInterview.
        /// </summary>
        private void frm_OnRefreshForm(string interviewtype)
        {
            ShowInterview("resumeId=" + resumeId + " order by id desc");
            SetColumnsSortMode(gridInterview);
            if (OnAfterOperate != null) OnAfterOperate(OperateType.EditInterview);
        }

        /// <summary>
        /// Loads the stored record again and overwrites its fields from the form. Drop-down codes
        /// are stored both as numbers and as display text, through GetSexText, GetEduText and
        /// GetWorkText. Save runs inside try, so a database error is shown as a message box and
        /// OnAfterOperate is not raised.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Quavorio.Model.BasicInfo model = new Quavorio.Model.BasicInfo();
            model = (Quavorio.Model.BasicInfo)model.FindByID(resumeId);
            model.No = tbNo.Text;
            model.Name = tbName.Text;
            model.Sex = CommonLibrary.CommonData.CommonData.GetSexText(cbSex.SelectedValue.ToString());
            model.Birthday = tbBirthday.Value;
            model.Identity = tbIdentity.Text;
            model.EduLevel = Convert.ToInt32(cbEdulevel.SelectedValue);
            model.EduLevelText = CommonLibrary.CommonData.CommonData.GetEduText(cbEdulevel.SelectedValue.ToString());
            model.Hukou = tbHukou.Text;
            model.AddressText = tbCity.Text;
            model.Post = tbPost.Text;
            model.Email = tbEmail.Text;
            model.MobilePhone = tbMobile.Text;
            model.Experience = Convert.ToInt32(cbWorkExe.SelectedValue);
            model.ExperienceText = CommonLibrary.CommonData.CommonData.GetWorkText(cbWorkExe.SelectedValue.ToString());
            model.Remark = tbremark.Text;

            try
            {
                model.Save();
                DevComponents.DotNetBar.MessageBoxEx.Show("保存成功");
                OnAfterOperate(OperateType.SaveBasicInfo);
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// Takes a new resume file for the current resume in one of two modes. Auto mode parses the
        /// file into the record, using the Word importer for ".doc" and the HTML importer for
        /// anything else. The other mode copies the file under StartupPath\file\resume and points
        /// FilePath at the copy. The extension test is an exact, case-sensitive match, so ".DOC"
        /// takes the HTML path.
        /// </summary>
        private void btnNewfile_Click(object sender, EventArgs e)
        {
            string filter = "简历文件|.htm.html.doc";
            CommonLibrary.Forms.FileDialog d = new CommonLibrary.Forms.FileDialog(filter);
            d.ShowDialog();
            string path = d.FileFullName;
            if (path != "")
            {
                frmNewFileOption frm = new frmNewFileOption();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
                    if (frm.IsAuto)
                    {
                        //自动读取
                        if (fileInfo.Extension == ".doc")
                            CommonLibrary.Import.ImportFromDoc.UpdateResumeFromDoc(resumeId, path);
                        else
                            CommonLibrary.Import.ImportFromHtml.UpdateResumeFromHtml(resumeId, path);

                    }
                    else
                    {
                        //另保持一份副本，显示在webbrowser控件里
                        Quavorio.Model.BasicInfo model = new Quavorio.Model.BasicInfo();
                        model = (Quavorio.Model.BasicInfo)model.FindByID(resumeId);
                        if (fileInfo.Extension == ".doc")
                        {
                            try
                            {
                                if (!System.IO.Directory.Exists(Application.StartupPath + "\\file\\resume")) System.IO.Directory.CreateDirectory(Application.StartupPath + "\\file\\resume");

                                // Picks a random six-digit name in the range 100000–999999 and
                                // retries until no file with that name exists. For example,
                                // "483920.doc".
                                Random r = new Random();
                                string fn = "";
                                do
                                {
                                    fn = r.Next(100000, 1000000).ToString();
                                } while (System.IO.File.Exists(Application.StartupPath + "\\file\\resume\\" + fn + ".doc"));

                                // If any step in this try fails, the error is swallowed and
                                // FilePath keeps its old value, but the model is still saved
                                // below.
                                System.IO.File.Copy(path, Application.StartupPath + "\\file\\resume\\" + fn + ".doc");
                                model.FilePath = fn + ".doc";
                            }
                            catch
                            {
                            }


                        }
                        else
                        {
                            if (!System.IO.Directory.Exists(Application.StartupPath + "\\file\\resume")) System.IO.Directory.CreateDirectory(Application.StartupPath + "\\file\\resume");

                            Random r = new Random();
                            string fn = "";
                            do
                            {
                                fn = r.Next(100000, 1000000).ToString();
                            } while (System.IO.File.Exists(Application.StartupPath + "\\file\\resume\\" + fn + ".htm"));

                            // Every non-.doc file is copied with an ".htm" extension, whatever its
                            // original extension was. This is the name ShowResume later navigates
                            // to.
                            System.IO.File.Copy(path, Application.StartupPath + "\\file\\resume\\" + fn + ".htm");
                            model.FilePath = fn + ".htm";
                        }

                        model.Save();
                    }
                }
                // These run whenever a file was chosen, even if the option dialog was cancelled.
                // Zeroing the shared id makes the next ShowResume reload the browser for the new
                // file.
                LastResumeId = 0;
                OnAfterOperate(OperateType.SaveBasicInfo);
            }
        }

        /// <summary>
        /// Prints the stored original file. A file ending in ".doc" goes through Word automation:
        /// Documents.Add opens a new document based on the file, prints it, then closes it without
        /// saving and quits Word in finally, even if printing failed. Any other file prints
        /// whatever the web browser currently shows, with print errors swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Quavorio.Model.VBasicInfoList model = new Quavorio.Model.VBasicInfoList();
            model = (Quavorio.Model.VBasicInfoList)model.FindByID(resumeId);
            if (model != null)
            {
                if (model.FilePath != "")
                {
                    //如果是doc文件，直接打印，并不打开它
                    if (model.FilePath.Substring(model.FilePath.Length - 4, 4) == ".doc")
                    {
                        Microsoft.Office.Interop.Word.Application wordApp = null;
                        Microsoft.Office.Interop.Word.Document wordDoc = null;

                        object missing = System.Reflection.Missing.Value;
                        object filepath = Application.StartupPath + "\\file\\resume\\" + model.FilePath;

                        try
                        {
                            wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                            wordDoc = wordApp.Documents.Add(ref filepath, ref missing, ref missing, ref missing);
                            wordDoc.PrintOut(ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                        }
                        catch (Exception ex)
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
                        }
                        finally
                        {
                            object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                            if (wordDoc != null) wordDoc.Close(ref saveChanges, ref missing, ref missing);
                            if (wordApp != null) wordApp.Quit(ref missing, ref missing, ref missing);
                        }
                    }
                    else//网页简历直接打印
                    {
                        try
                        {
                            webBrowser1.Print();
                        }
                        catch
                        {
                        }
                    }

                }
            }
        }

        #region//桥事件
        /// <summary>
        /// Raised with "up" or "down" by the two arrow buttons. The host chooses the next resume
        /// and sets ResumeId.
        /// </summary>
        public event IndexChangedHandler OnIndexChanged;

        public delegate void IndexChangedHandler(string dir);

        private void btnup_Click(object sender, EventArgs e)
        {
            OnIndexChanged("up");
        }

        private void btndown_Click(object sender, EventArgs e)
        {
            OnIndexChanged("down");
        }

        /// <summary>
        /// Tells the host what changed (SaveBasicInfo, EditInterview, DelInterview) so it can
        /// refresh its own views.
        /// </summary>
        public event AfterOperateHandler OnAfterOperate;

        public delegate void AfterOperateHandler(OperateType ot);
        #endregion//

        /// <summary>
        /// Header clicks sort on the server, only for columns set to Programmatic sort mode. The
        /// column's Tag holds its last order. None or Ascending becomes Descending, and Descending
        /// becomes Ascending, so the first click always sorts descending. The column's Name goes
        /// straight into the ORDER BY, so it has to equal a database field. For example, the first
        /// click on crtime for resume 7 reloads with "resumeId=7 order by crtime desc".
        /// </summary>
        private void gridValue_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (gridValue.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Programmatic) return;

            SortOrder so = (SortOrder)gridValue.Columns[e.ColumnIndex].Tag;
            switch (so)
            {
                case SortOrder.Descending:
                    so = SortOrder.Ascending;
                    break;

                default:
                    so = SortOrder.Descending;
                    break;
            }
            gridValue.Columns[e.ColumnIndex].Tag = so;

            switch (so)
            {
                case SortOrder.Ascending:
                    gridValue.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;

                    ShowValuation("resumeId=" + resumeId + " order by " + gridValue.Columns[e.ColumnIndex].Name);
                    break;

                case SortOrder.Descending:
                    gridValue.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;

                    ShowValuation("resumeId=" + resumeId +" order by " + gridValue.Columns[e.ColumnIndex].Name + " desc");
                    break;
            }
        }

        /// <summary>
        /// Same toggle and reload as gridValue_ColumnHeaderMouseClick, applied to gridInterview
        /// through ShowInterview. Here too the column Name (istartdt, status, charge and so on) is
        /// used as the field name in the ORDER BY.
        /// </summary>
        private void gridInterview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (gridInterview.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Programmatic) return;

            SortOrder so = (SortOrder)gridInterview.Columns[e.ColumnIndex].Tag;
            switch (so)
            {
                case SortOrder.Descending:
                    so = SortOrder.Ascending;
                    break;

                default:
                    so = SortOrder.Descending;
                    break;
            }
            gridInterview.Columns[e.ColumnIndex].Tag = so;

            switch (so)
            {
                case SortOrder.Ascending:
                    gridInterview.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;

                    ShowInterview("resumeId=" + resumeId + " order by " + gridInterview.Columns[e.ColumnIndex].Name);
                    break;

                case SortOrder.Descending:
                    gridInterview.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;

                    ShowInterview("resumeId=" + resumeId + " order by " + gridInterview.Columns[e.ColumnIndex].Name + " desc");
                    break;
            }
        }
    }
}
