/*
 * Collects resume search filters from the form's controls and turns them into an SQL condition
 * string, which is raised through OnSearch together with a resume type. A static
 * ResumeSearchCondition keeps the last choices across instances of the form: Load binds the
 * drop-down lists, resets the selections, then restores the saved choices with Set. CreateSql both
 * builds the condition and writes each control's state back into that shared object. Clear
 * replaces the object and pushes it into the controls again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using Quavorio.Model;
using CommonLibrary.CommonData;
using Quavorio.Resume.Common;
namespace Quavorio.Resume
{
    public partial class frmSearch : Balloon
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Static, so every frmSearch instance shares it and the filters survive closing the form;
        /// it stays null until the first Load creates it.
        /// </summary>
        static ResumeSearchCondition resumeSearchCondition = null;
        /// <summary>
        /// Set by CreateSql from the chosen resume type and passed to OnSearch; if no type case
        /// matches, it keeps its previous value.
        /// </summary>
        ResumeType RTYPE = ResumeType.Edit;
        public frmSearch()
        {
           
            InitializeComponent();         
        }

        /// <summary>
        /// BindDropDownList must run first, because setting SelectedValue on cbPosition only works
        /// once its DataSource is bound; Set then overrides these defaults with the saved
        /// condition.
        /// </summary>
        private void frmSearch_Load(object sender, EventArgs e)
        {
            BindDropDownList();
            cbType.SelectedIndex = 0;
            cbPosition.SelectedValue = 0;
            cbStatus.SelectedIndex = 0;
            cbSex.SelectedIndex = 0;
            cbTag.SelectedIndex = 0;
            cbInterview.SelectedIndex = 0;
            bar1.Visible = false;
            if (resumeSearchCondition == null)
            {
                resumeSearchCondition = new ResumeSearchCondition();

            }
            Set();
        }
        /// <summary>
        /// Copies the shared condition into the controls; both Load and the Clear button rely on
        /// it.
        /// </summary>
        void Set()
        {
            cbType.SelectedIndex = resumeSearchCondition.Rtype;
            cbPosition.SelectedValue = resumeSearchCondition.Position.ToString();
            cbSex.SelectedIndex = resumeSearchCondition.Sex;
            cbStatus.SelectedIndex = resumeSearchCondition.Status;
            cbTag.SelectedIndex = resumeSearchCondition.Tag;
            cbInterview.SelectedIndex = resumeSearchCondition.InterviewStatus;
            tbAgeMin.Text = resumeSearchCondition.Agemin;
            tbAgeMax.Text = resumeSearchCondition.Agemax;
            cbEdulevel.SelectedValue = resumeSearchCondition.Edumin;
            cbEdulevel1.SelectedValue = resumeSearchCondition.Edumax;
            cbExe.SelectedValue = resumeSearchCondition.Exemin;
            cbExe1.SelectedValue = resumeSearchCondition.Exemax;
            cbImportDate.Value = resumeSearchCondition.Dtmin;
            cbImportDate1.Value = resumeSearchCondition.Dtmax;
            tbKeys.Text = resumeSearchCondition.Keyword;
            tbValue.Text = resumeSearchCondition.ValueContent;
            
        }
        /// <summary>
        /// Adds a placeholder row with id 0 at index 0 of the position table, which is why
        /// CreateSql treats index 0 as no position filter.
        /// </summary>
        private void BindDropDownList()
        {
            Position position = new Position();
            DataTable dt = position.FindTable("1=1 order by id desc");
            DataRow newRow = dt.NewRow();
            newRow["id"] = 0;
            newRow["positionname"] = "请选择";
            dt.Rows.InsertAt(newRow, 0);
            cbPosition.DataSource = dt;
            cbPosition.DisplayMember = "positionName";
            cbPosition.ValueMember = "id";
            cbEdulevel.DataSource = CommonData.GetEduLevelDt();
            cbEdulevel.DisplayMember = "text";
            cbEdulevel.ValueMember = "value";
            // Each "to" combo gets its own copy of the table, so choosing in one combo does not
            // move the selection in its paired combo.
            cbEdulevel1.DataSource = CommonData.GetEduLevelDt().Copy();
            cbEdulevel1.DisplayMember = "text";
            cbEdulevel1.ValueMember = "value";
            cbExe.DataSource = CommonData.GetWorkDt();
            cbExe.DisplayMember = "text";
            cbExe.ValueMember = "value";
            cbExe1.DataSource = CommonData.GetWorkDt().Copy();
            cbExe1.DisplayMember = "text";
            cbExe1.ValueMember = "value";
        }
        /// <summary>
        /// Each filter is appended with a trailing " AND " or " and " (five characters), and the
        /// last one is cut off at the end. For example, type 新导入简历 with sex 男 gives "resumestatus=1
        /// and sex='男' AND ", which is trimmed to "resumestatus=1 and sex='男'".
        /// </summary>
        string CreateSql()
        {
    
            string where = ""; 
            
            // The cases match the item texts set on cbType in the designer; each case also picks
            // the ResumeType that is raised with the result.
            switch (cbType.SelectedItem.ToString())
            {
                case "新导入简历":
                    where += "resumestatus=1 and ";
                    RTYPE = ResumeType.Edit;
                    break;

                case "已通过筛选简历":
                    where += "resumestatus=5 and ";
                    RTYPE = ResumeType.Edit;
                    break;
                case "录用人才库":
                    where += "resumestatus=4 and ";
                    RTYPE = ResumeType.Stuff;
                    break;                    
                case "储备人才库":
                    where += "resumestatus=2 and ";
                    RTYPE = ResumeType.Back;
                    break;
            }
            resumeSearchCondition.Rtype = cbType.SelectedIndex;
            // Index 0 is the placeholder row, so no position filter is added.
            if (cbPosition.SelectedIndex != 0)
            {
                where += "positionId=" + cbPosition.SelectedValue.ToString() + " AND ";
            }
            resumeSearchCondition.Position = Convert.ToInt32(cbPosition.SelectedValue);
            if (cbSex.SelectedIndex != 0)
            {
                where += "sex='" + cbSex.SelectedItem.ToString() + "' AND ";
            }
            resumeSearchCondition.Sex = cbSex.SelectedIndex;
            if (cbStatus.SelectedIndex != 0)
            {
                where += "status='" + cbStatus.SelectedItem.ToString() + "' AND ";
            }
            resumeSearchCondition.Status = cbStatus.SelectedIndex;
            if (cbTag.SelectedIndex != 0)
            {
                where += "tag='" + cbTag.SelectedItem.ToString() + "' AND ";
            }
            resumeSearchCondition.Tag = cbTag.SelectedIndex;
            if (cbInterview.SelectedIndex != 0)
            {
                where += "interviewStatus='" + cbInterview.SelectedItem.ToString() + "' AND ";
            }
            resumeSearchCondition.InterviewStatus = cbInterview.SelectedIndex;
            // Ages are turned into birth years. With min 20 and max 30 in year Y, the filter is
            // "between Y-30 and Y-20". With only min 20 it is "<= Y-20". With only max 30 it is
            // "between Y-30 and Y". Empty or non-numeric text counts as 0.
            int ageMin = 0, ageMax = 0;
            if (tbAgeMin.Text != "")
            {
                if (IsNumber(tbAgeMin.Text))
                {
                    ageMin = Convert.ToInt32(tbAgeMin.Text);
                }
            }
            if (tbAgeMax.Text != "")
            {
                if (IsNumber(tbAgeMax.Text))
                {
                    ageMax = Convert.ToInt32(tbAgeMax.Text);
                }
            }
            if (ageMin == 0 && ageMax == 0)
            {
            }
            else
            {
                where += "cast(strftime('%Y',birthday) as integer) " + (ageMax == 0 ? "<= " : "between " + (DateTime.Now.AddYears(-ageMax)).Year + " and ") + (DateTime.Now.AddYears(-ageMin)).Year + " AND ";
            }
            resumeSearchCondition.Agemin = tbAgeMin.Text;
            resumeSearchCondition.Agemax = tbAgeMax.Text;

            int eduMin = Convert.ToInt32(cbEdulevel.SelectedValue);
            int eduMax = Convert.ToInt32(cbEdulevel1.SelectedValue);
          
            // A value of 0 means no education bound. With only the upper bound set, the filter
            // becomes "between 0 and max"; experience below uses -1 as its unset value instead.
            if (eduMin == 0 && eduMax == 0)
            {
            }
            else
            {
                where += "eduLevel " + (eduMax == 0 ? ">= " + eduMin : "between " + eduMin + " and " + eduMax) + " AND ";
            }
            resumeSearchCondition.Edumin = eduMin;
            resumeSearchCondition.Edumax = eduMax;
            int exeMin = Convert.ToInt32(cbExe.SelectedValue);
            int exeMax = Convert.ToInt32(cbExe1.SelectedValue);
            if (exeMin == -1 && exeMax == -1)
            {
            }
            else
            {
                where += "experience " + (exeMax == -1 ? ">= " + exeMin : "between " + exeMin + " and " + exeMax) + " AND ";
            }
            resumeSearchCondition.Exemin = exeMin;
            resumeSearchCondition.Exemax = exeMax;
            int DtMin = 0;
            int DtMax = 0;
            // Dates are compared as yyyyMMdd integers, and 0001-01-01 formats to 10101. The filter
            // and the saved dates apply only when neither picker holds that date.
            DtMin = Convert.ToInt32(cbImportDate.Value.ToString("yyyyMMdd"));
            DtMax = Convert.ToInt32(cbImportDate1.Value.ToString("yyyyMMdd"));
            if (DtMin != 10101 && DtMax != 10101)
            {
                where += "cast(strftime('%Y%m%d',addTime) as integer) between " + DtMin + " and " + DtMax + " AND ";
                resumeSearchCondition.Dtmin = cbImportDate.Value;
                resumeSearchCondition.Dtmax = cbImportDate1.Value;
            }
            // Doubling single quotes keeps a name such as O'Neil from ending the SQL string
            // literal.
            if (tbKeys.Text != "")
            {
                where += "name like '%" + tbKeys.Text.Replace("'", "''") + "%' and ";
            }
            if (where != "")
            {
                where = where.Remove(where.Length - 5, 5);
            }
            string strLeft = "";
            string strBodyValue = "";
            resumeSearchCondition.Keyword = tbKeys.Text;
            // A non-empty evaluation text adds a left join to the valuation table plus a LIKE test
            // on its content.
            if (tbValue.Text != "")
            {
                strLeft = " left join valuation on vbasicinfolist.id = valuation.resumeid ";
                strBodyValue = " valuation.content like '%" + tbValue.Text.Replace("'", "''") + "%' ";
            }
            resumeSearchCondition.ValueContent = tbValue.Text;
            string sql = ""; string sqlBody = "";
            if (strLeft != "")
            {
                sql += strLeft;
            }
            if (strBodyValue != "")
            {
                sqlBody = sqlBody + strBodyValue + (where != "" ? " and " : "");
            }
            // With the join, the result is " left join ... where valuation.content like '%x%'  and
            // <filters>". Without it, only the filter text is returned, which is empty when
            // nothing was chosen.
            if (sql != "")
            {
                sql = sql + "where" + sqlBody + where;
                return sql;
            }
            else
                return where;
        }
        #region 判断数字
        /// <summary>
        /// Returns false for anything int.Parse rejects, including values beyond the int range.
        /// </summary>
        private bool IsNumber(string value)
        {
            try
            {
                int.Parse(value);
                return true;
            }
            catch { return false; }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Subscribers receive the condition text from CreateSql and the matching ResumeType.
        /// </summary>
        public event SearchConditionHandler OnSearch;
        public delegate void SearchConditionHandler(string strWhere, ResumeType rTYPE);
        #endregion

        /// <summary>
        /// Steps the progress bar from 1 to 5, sleeping 100 ms each on the UI thread, so about half
        /// a second passes before the search. CreateSql, and with it the saving of the condition,
        /// runs only when OnSearch has subscribers; the form closes in every case.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            btnSearch.Enabled = false;
            bar1.Visible = true;
            for (int i = 1; i <= 5; i++)
            {
                progressBarItem1.Value = i;
                System.Threading.Thread.Sleep(100);
            }
            if (OnSearch != null)
            {
                string strWhere = CreateSql();
                OnSearch(strWhere, RTYPE);
            }
            this.Close();
        }

        /// <summary>
        /// Discards the shared condition for a fresh one and shows its values in the controls.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            resumeSearchCondition = new ResumeSearchCondition();
            Set();
        }
    }
}
