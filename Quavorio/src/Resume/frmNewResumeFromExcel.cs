/*
 * Imports resumes from an Excel sheet into the system, one saved record per sheet row. The user
 * picks a position and an .xls file, and each column header of the sheet becomes a grid row. In
 * that row, a combo cell maps the column to a system field, prefilled from the mapping saved in
 * config\er.cfg. Import builds a BasicInfo for every data row: it fills defaults, copies the
 * mapped columns (parsing birthday, edulevel and experience specially), saves, and pads the record
 * number. FieldTable and ExcelCfg are static caches shared by every instance of the form. The
 * caller must assign Progressbar before import, and it receives events per saved record and once
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using DevComponents.DotNetBar;
using CommonLibrary.Forms;
using CommonLibrary.Common;
using Quavorio.Resume.Common;
using CommonLibrary.Import;
using Quavorio.Model;
using CommonLibrary.CommonData;

namespace Quavorio.Resume
{
    public class frmNewResumeFromExcel : Office2007Form
    {
        /// <summary>
        /// Import writes to this without a null check, so the caller must assign it through
        /// Progressbar before the import button is clicked.
        /// </summary>
        private ProgressBarItem progressbar;
        public delegate void AfterAnalyzeHandler(int positionId);
        public delegate void AnalyzeExcelCompleteHandler(string str);
        /// <summary>
        /// Holds the sheet read by btnChoose_Click; btnImport_Click iterates its rows and looks up
        /// cells by the column names shown in the grid.
        /// </summary>
        DataTable ImportData = null;

        /// <summary>
        /// Built once per process by GetFieldTable and shared by all instances; each combo cell
        /// binds to its own copy.
        /// </summary>
        static DataTable FieldTable = null;
        /// <summary>
        /// Loaded lazily from er.cfg; btnSave_Click sets it back to null so the next file choice
        /// rereads the saved mapping.
        /// </summary>
        static Dictionary<string, string> ExcelCfg = null;
        /// <summary>
        /// ID of the first saved record in the import; together with maxResumeId it forms the range
        /// returned by SQL.
        /// </summary>
        int minResumeId = 0;
        int maxResumeId = 0;

        #region 构造函数

        public frmNewResumeFromExcel()
        {
            InitializeComponent();
            BindData();
            if (FieldTable == null)
            {
                FieldTable = GetFieldTable();
            }
            // Every grid row added later gets its field combo source from this handler.
            dataGridViewX1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(dataGridViewX1_RowsAdded);
        }

        #endregion

        #region 绑定职位数据

        private void BindData()
        {
            Position model = new Position();
            // The condition string yields all positions, newest ID first.
            List<Position> poslist = model.FindList(new string[] { "1=1 order by id desc" });
            //添加请选择项
            model.ID = 0;
            model.PositionName = "请选择";
            poslist.Insert(0, model);
            cbPosition.DataSource = poslist;
            cbPosition.DisplayMember = "positionname";
            cbPosition.ValueMember = "id";
        }

        #endregion

        #region 事件、回调函数
        void dataGridViewX1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridViewComboBoxCell cbCell = dataGridViewX1.Rows[e.RowIndex].Cells["DataField"] as DataGridViewComboBoxCell;
            DataTable dt = new DataTable();
            // The cell binds to a copy, so the static FieldTable is never itself a cell's data
            // source.
            dt = FieldTable.Copy();
            cbCell.DataSource = dt;
            cbCell.DisplayMember = "text";
            cbCell.ValueMember = "field";
            // An empty value means the column is unmapped, and btnImport_Click skips it.
            cbCell.Value = "";
        }
        #endregion

        #region 获取DataGridView中数据绑定数据

        private DataTable GetFieldTable()
        {
            if (FieldTable == null)
            {
                FieldTable = new DataTable();
                FieldTable.Columns.Add(new DataColumn("text", typeof(string)));
                FieldTable.Columns.Add(new DataColumn("field", typeof(string)));

                ExcelResume resume = new ExcelResume();
                // Each public field of ExcelResume becomes one selectable field row.
                foreach (FieldInfo field in resume.GetType().GetFields())
                {
                    object o = new object();
                    // The plain object passed as target is ignored only for static fields, so this
                    // relies on ExcelResume's public fields being static.
                    o = field.GetValue(o);
                    // Each value must hold a colon: a value "A:b" gives display text "A" and field
                    // "b"; without a colon temp[1] throws.
                    string[] temp = o.ToString().Split(new char[] { ':' });
                    DataRow dr = FieldTable.NewRow();
                    dr["text"] = temp[0].ToString();
                    dr["field"] = temp[1].ToString();
                    FieldTable.Rows.Add(dr);
                }
            }
            return FieldTable;
        }

        #endregion

        #region 读取本地ER.CFG

        /// <summary>
        /// 读取本地ER.CFG
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetExcelCfg()
        {
            if (ExcelCfg == null)
            {
                ExcelCfg = new Dictionary<string, string>();
                try
                {
                    string cfg = Application.StartupPath+"\\config\\er.cfg";
                    StreamReader sr = new StreamReader(cfg);
                    string t = sr.ReadToEnd();
                    sr.Close();
                    // After line breaks are removed, ';' separates entries and ':' separates key
                    // from value, so "X:name;\r\nY:birthday;" gives X→name and Y→birthday.
                    t = t.Replace("\r\n", "");
                    string[] fields = t.Split(';');
                    foreach (string s in fields)
                    {
                        // The empty piece after the final ';' has no colon, so ss[1] throws; the
                        // catch then ends loading, keeping the pairs already added.
                        string[] ss = s.Split(':');
                        // On a duplicate key, the first entry wins.
                        if (!ExcelCfg.ContainsKey(ss[0]))
                        {
                            ExcelCfg.Add(ss[0], ss[1]);
                        }
                    }
                }
                catch
                { 
                }
            }
            return ExcelCfg;
        }

        #endregion

        #region 选择Excel文件按钮

        private void btnChoose_Click(object sender, EventArgs e)
        {
            string types = "Excel文件|.xls";

            CommonLibrary.Forms.FileDialog fd = new CommonLibrary.Forms.FileDialog(types);
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Clears the previous file's data and mapping rows; if the new file yields null,
                // ImportData stays an empty table.
                ImportData = new DataTable();
                dataGridViewX1.Rows.Clear();
                tbExcel.Text = fd.FileFullName;
                DataTable dt = ExcelData.GetExcelData(fd.FileFullName);

                if (dt != null)
                {
                    ImportData = dt;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        string s = dt.Columns[i].ColumnName;
                        DataGridViewRow dr = new DataGridViewRow();
                        // Add raises RowsAdded, which binds the combo source before the column
                        // name is written into the row.
                        int index = dataGridViewX1.Rows.Add(dr);
                        dataGridViewX1.Rows[index].Cells["ExcelColumn"].Value = s;
                    }
                    GetExcelCfg();
                    if (ExcelCfg.Count > 0)
                    {
                        // Commits any cell being edited before mapped values are written into the
                        // combo cells.
                        dataGridViewX1.EndEdit();
                        foreach (DataGridViewRow dr in dataGridViewX1.Rows)
                        {
                            // Matching is on the exact column header text.
                            string key = dr.Cells["excelcolumn"].Value.ToString();
                            if (ExcelCfg.ContainsKey(key))
                            {
                                dr.Cells["datafield"].Value = ExcelCfg[key];
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 保存配置信息

        private void btnSave_Click(object sender, EventArgs e)
        {
            string s = "";
            foreach (DataGridViewRow dr in dataGridViewX1.Rows)
            {
                string key = dr.Cells["excelcolumn"].Value.ToString();
                string value = dr.Cells["datafield"].Value.ToString();
                // Writes the same "key:value;" layout that GetExcelCfg parses, one entry per line.
                s += key + ":" + value + ";\r\n";
            }
            string cfg = Application.StartupPath + "\\config\\er.cfg";
            try
            {
                // The file is overwritten, not appended to; on any write failure the catch
                // swallows it and no success message appears.
                StreamWriter sw = new StreamWriter(cfg, false);

                sw.Write(s);
                sw.Close();
                ExcelCfg = null;
                MessageBoxEx.Show("保存成功");
            }
            catch
            { 
            }
        }

        #endregion

        #region 导入

        private void btnImport_Click(object sender, EventArgs e)
        {
            // RunStatus holds a lock shared by operations; import refuses to start while another
            // holds it.
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
                return;
            }
            // Index 0 is the placeholder inserted by BindData.
            if (cbPosition.SelectedIndex == 0)
            {
                MessageBoxEx.Show("请选择职位");
                return;
            }

            if (tbExcel.Text == "")
            {
                MessageBoxEx.Show("请选择Excel文件");
                return;
            }

            // The form is hidden and the lock set before the loop; the lock is released only after
            // the loop finishes.
            btnImport.Enabled = false;
            this.Hide();
            //加锁
            RunStatus.OperatorLock = MutexOperator.ResumeImport;

            // count starts at 1, so for N rows the bar runs from 1 to N.
            progressbar.Maximum = ImportData.Rows.Count;
            int count = 1;
            int pId = Convert.ToInt32(cbPosition.SelectedValue);

            foreach (DataRow dr in ImportData.Rows)
            {
                progressbar.Value = count;
                progressbar.Text = "正在导入" + count.ToString() + "/" + ImportData.Rows.Count.ToString();
                // The defaults are set first, so a mapped column for the same field overwrites
                // them.
                BasicInfo tempModel = new BasicInfo();
                tempModel["positionid"] = pId;
                tempModel["receiveNotice"] = false;
                tempModel["hireNotice"] = false;
                tempModel["boultNotice"] = false;
                tempModel["status"] = "新简历";
                tempModel["resumestatus"] = 1;
                tempModel["interviewstatus"] = "";
                tempModel["tag"] = "";
                tempModel["filefrom"] = "其它";
                tempModel["addtime"] = DateTime.Now;
                foreach (DataGridViewRow drv in dataGridViewX1.Rows)
                {
                    string field = drv.Cells["datafield"].Value.ToString();
                    if (field == "")
                    {
                        continue;
                    }
                    string index = drv.Cells["excelcolumn"].Value.ToString();

                    // Cells are read by column name, which is the header text stored in the grid
                    // row.
                    string value = dr[index].ToString();
                    switch (field.ToLower())
                    {
                        case "birthday":
                            try
                            {
                                tempModel[field] = Convert.ToDateTime(dr[index]);
                            }
                            catch
                            {
                                // A birthday that cannot be converted is stored as
                                // DateTime.MinValue instead of failing the row.
                                tempModel[field] = DateTime.MinValue;
                            }
                            break;
                        case "edulevel":
                            tempModel["edulevel"] = GetValue("edulevel", value);
                            // The code returned by GetValue is stored, and its display text is
                            // looked up from that code.
                            tempModel["eduleveltext"] = CommonData.GetEduText(tempModel["edulevel"].ToString());
                            break;
                        case "experience":
                            tempModel["experience"] = GetValue("experience", value);
                            tempModel["experiencetext"] = CommonData.GetWorkText(tempModel["experience"].ToString());
                            break;
                        default:
                            // Other fields take the raw cell object unchanged.
                            tempModel[field] = dr[index];
                            break;
                    }
                    
                }
                tempModel.Save();
                // A record with no number gets its ID left-padded with zeros to six digits, so ID
                // 42 becomes "000042"; longer IDs are kept as they are. It is then saved again.
                if (tempModel.No == "")
                {
                    string no = tempModel.ID.ToString();
                    while (true)
                    {
                        if (no.Length < 6)
                        {
                            no = no.Insert(0, "0");
                        }
                        else
                            break;
                    }
                    tempModel.No = no;
                    tempModel.Update();
                }
                // An ID of 0 is treated as not saved and is left out of the range and the event.
                if (tempModel.ID != 0)
                {
                    // The minimum comes from the first saved record and the maximum from the
                    // latest one.
                    if (minResumeId == 0)
                    {
                        minResumeId = tempModel.ID;
                    }
                    maxResumeId = tempModel.ID;
                    if (OnAfterAnalyze != null) OnAfterAnalyze(pId);
                }
                count++;
            }
            progressbar.Text = "";
            RunStatus.OperatorLock = MutexOperator.None;
            if (OnAnalyzeExcelComplete != null)
            {
                OnAnalyzeExcelComplete(SQL);
            }
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// With IDs 101 through 105 saved this returns "id between 101 and 105 and resumestatus=1";
        /// it is empty when nothing was saved.
        /// </summary>
        public string SQL
        {
            get
            {
                if (minResumeId != 0)
                    return "id between " + minResumeId + " and " + maxResumeId + " and resumestatus=1";
                else
                    return "";
            }
        }

        public ProgressBarItem Progressbar
        {
            set
            {
                progressbar = value;
            }
            get
            {
                return progressbar;
            }
        }

        public event AfterAnalyzeHandler OnAfterAnalyze;

        public event AnalyzeExcelCompleteHandler OnAnalyzeExcelComplete;

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetValue(string type, object value)
        {
            // Types other than the two handled return an empty string.
            string tempValue = "";
            switch (type)
            {
                case  "edulevel":
                    tempValue = Analyze.EduLevel(value.ToString(), false);
                    break;
                case "experience":
                    tempValue = Analyze.Exeprience(value.ToString());
                    break;
                default:
                    break;
            }
            return tempValue;
        }

        #endregion
        /// <summary>
        /// 打开Excel模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The template opens through the shell's file association; any failure is shown as
                // a message.
                Process.Start(Application.StartupPath + "\\config\\简历导入.xls");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.ButtonX btnImport;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExcelColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataField;
        private DevComponents.DotNetBar.ButtonX btnChoose;
        private DevComponents.DotNetBar.Controls.TextBoxX tbExcel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPosition;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.LabelX labelX1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid disallows user-added rows, so its rows come only from btnChoose_Click, and
        /// DataField cells are bound per row by the RowsAdded handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ExcelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataField = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnChoose = new DevComponents.DotNetBar.ButtonX();
            this.tbExcel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbPosition = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImport.Location = new System.Drawing.Point(514, 124);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(96, 23);
            this.btnImport.TabIndex = 9;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(514, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存配置信息";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ExcelColumn,
            this.DataField});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(33, 95);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.ShowCellErrors = false;
            this.dataGridViewX1.ShowEditingIcon = false;
            this.dataGridViewX1.ShowRowErrors = false;
            this.dataGridViewX1.Size = new System.Drawing.Size(447, 315);
            this.dataGridViewX1.TabIndex = 7;
            // 
            // ExcelColumn
            // 
            this.ExcelColumn.HeaderText = "Excel中列名";
            this.ExcelColumn.Name = "ExcelColumn";
            this.ExcelColumn.ReadOnly = true;
            this.ExcelColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataField
            // 
            this.DataField.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.DataField.HeaderText = "对应系统中列名";
            this.DataField.Name = "DataField";
            // 
            // btnChoose
            // 
            this.btnChoose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChoose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChoose.Location = new System.Drawing.Point(514, 68);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(96, 23);
            this.btnChoose.TabIndex = 6;
            this.btnChoose.Text = "选择Excel文件";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // tbExcel
            // 
            this.tbExcel.BackColor = System.Drawing.SystemColors.Window;
            this.tbExcel.Border.Class = "TextBoxBorder";
            this.tbExcel.Location = new System.Drawing.Point(33, 68);
            this.tbExcel.Name = "tbExcel";
            this.tbExcel.ReadOnly = true;
            this.tbExcel.Size = new System.Drawing.Size(447, 21);
            this.tbExcel.TabIndex = 5;
            // 
            // cbPosition
            // 
            this.cbPosition.DisplayMember = "Text";
            this.cbPosition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPosition.FormattingEnabled = true;
            this.cbPosition.ItemHeight = 15;
            this.cbPosition.Location = new System.Drawing.Point(33, 41);
            this.cbPosition.Name = "cbPosition";
            this.cbPosition.Size = new System.Drawing.Size(447, 21);
            this.cbPosition.TabIndex = 10;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(514, 40);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(96, 23);
            this.buttonX1.TabIndex = 11;
            this.buttonX1.Text = "选择职位";
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOpen.Location = new System.Drawing.Point(514, 12);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(96, 23);
            this.btnOpen.TabIndex = 12;
            this.btnOpen.Text = "打开模板";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(33, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(447, 23);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "建议使用本软件提供的模板，请留意模板中各列的注释\r\n";
            // 
            // frmNewResumeFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 448);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.cbPosition);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.tbExcel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewResumeFromExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从Excel中导入";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
