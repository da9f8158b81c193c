/*
 * A dialog that creates or edits one recruitment position record. The constructor fills the three
 * drop-down lists from lookup tables. The Load handler then reads the stored position when
 * PositionId is nonzero and copies it into the controls, so PositionId must be set before the form
 * is shown. The save button validates the name and copies every control into a Position model,
 * which is a new one when PositionId is zero and the stored one otherwise, then calls Save.
 * Closing the form raises OnUpdatePosition for any subscribers.
 */
using System;
using System.Windows.Forms;
using Quavorio.Framework.Database;
using CommonLibrary.CommonData;
using DevComponents.DotNetBar;
using CommonLibrary.Common;
using Quavorio.Resume;
using Quavorio.Model;

namespace Quavorio.Resume
{
    /// <summary>
    /// 招聘职位
    /// </summary>
    public partial class frmPosition : DevComponents.DotNetBar.Office2007Form
    { 
        public frmPosition()
        {
            InitializeComponent();
            // BindData runs here, before Load, so the combo boxes already hold their items when
            // Init sets SelectedValue.
            BindData();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmPosition_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            sex.DataSource = CommonLibrary.CommonData.CommonData.GetSexDt();
            sex.DisplayMember = "text";
            // Sex stores the shown text itself. Edulevel and exe store the "value" column, which
            // the save handler converts to int.
            sex.ValueMember = "text";
            edulevel.DataSource = CommonLibrary.CommonData.CommonData.GetEduLevelDt();
            edulevel.DisplayMember = "text";
            edulevel.ValueMember = "value";
            exe.DataSource = CommonLibrary.CommonData.CommonData.GetWorkDt();
            exe.DisplayMember = "text";
            exe.ValueMember = "value";
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Zero means a new position, so the controls keep their designer defaults.
            if (positionId == 0) return;
            Quavorio.Model.Position p = new Quavorio.Model.Position();
            p = p.FindByID(positionId) as Quavorio.Model.Position;
            positionName.Text = p.PositionName;
            inviteCount.Text = p.InviteCount.ToString();
            startdt.Value = p.Startdt;
            enddt.Value = p.Enddt;
            positionNeeds.Text = p.PositionNeeds;
            language.Text = p.Language;
            salary.Text = p.Salary;
            remark.Text = p.Remark;
            sex.SelectedValue = p.Sex;
            edulevel.SelectedValue = p.Edulevel;
            exe.SelectedValue = p.Exe;
            eara.Text = p.Eara;
            age.Text = p.Age;
            // Every child of panel1 is treated as a CheckBox. Property holds the checked texts
            // joined by commas, and Contains is a substring test. For example, a stored "全职,实习,"
            // ticks chk1 and chk3.
            foreach (System.Windows.Forms.Control control in this.panel1.Controls)
            {
                CheckBox check = control as CheckBox;
                if (p.Property.Contains(check.Text)) check.Checked = true;
            }
        }

        /// <summary>
        /// 检查
        /// </summary>
        private bool Check()
        {
            // Each comparison uses the trimmed name, so a reserved name with surrounding spaces is
            // rejected too.
            if (positionName.Text.Trim() == "")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("请输入职位名称");
                return false;
            }
            if (positionName.Text.Trim() == "新导入简历")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("职位名称不能为新导入简历");
                return false;
            }
            if (positionName.Text.Trim() == "已通过筛选简历")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("职位名称不能为已通过筛选简历");
                return false;
            }
            if (positionName.Text.Trim() == "录用人才库")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("职位名称不能为录用人才库");
                return false;
            }
            if (positionName.Text.Trim() == "储备人才库")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("职位名称不能为储备人才库");
                return false;
            }
            if (positionName.Text.Trim() == "已删除简历")
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("职位名称不能为已删除简历");
                return false;
            }
            // The duplicate check runs only for new positions. The name goes through ToDBC, as in
            // the save handler, and any single quote is doubled before it is placed inside the
            // quoted SQL condition.
            if (positionId == 0)
            {
                Quavorio.Model.Position p = new Quavorio.Model.Position();
                if (p.Exist("positionname='" + CommonLibrary.Common.Common.ToDBC(positionName.Text.Trim()).Replace("'", "''") + "'"))
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("该职位已存在");
                    return false;
                }
            }
            return true;
        }

        // 保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Check()) return;
            Quavorio.Model.Position p = new Quavorio.Model.Position();
            // Editing starts from the stored record, so fields this form never sets keep their
            // saved values.
            if (positionId != 0) p = p.FindByID(positionId) as Quavorio.Model.Position;

            p.PositionName = CommonLibrary.Common.Common.ToDBC(positionName.Text.Trim());
            // An empty count leaves InviteCount as it was. Text that Convert.ToInt32 rejects, such
            // as "ten", shows the message and returns before anything is saved.
            if (inviteCount.Text != "")
            {
                try
                {
                    p.InviteCount = Convert.ToInt32(inviteCount.Text);
                }
                catch
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("请输入正确的格式，如10");
                    return;
                }
            }
            p.Startdt = startdt.Value;
            p.Enddt = enddt.Value;
            p.PositionNeeds = positionNeeds.Text;
            p.Language = language.Text;
            p.Salary = salary.Text;
            p.Remark = remark.Text;
            p.Sex = sex.SelectedValue.ToString();
            p.Edulevel = Convert.ToInt32(edulevel.SelectedValue);
            p.Exe = Convert.ToInt32(exe.SelectedValue);
            p.Eara =eara.Text;
            p.Age = age.Text;
            // Property is rebuilt from scratch. Each checked box appends its text plus a trailing
            // comma in panel1's control order, which is the format Init searches.
            p.Property = "";
            foreach (System.Windows.Forms.Control control in this.panel1.Controls)
            {
                CheckBox check = control as CheckBox;
                if (check.Checked) p.Property = p.Property + check.Text + ",";
            }
            // Release is reset to false on every save, edits included.
            p.Release = false;
            try
            {
                // A false return and an exception both leave the dialog open with its input
                // intact.
                if (!p.Save())
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("保存失败");
                    return;
                }
                DevComponents.DotNetBar.MessageBoxEx.Show("保存成功！");
                // OK tells a caller that used ShowDialog that a record was written.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("保存失败：" + ex.Message);
                return;
            }
        }


        #region 定义
        /// <summary>
        /// Zero selects create mode in Init, Check and the save handler. Any other value is looked
        /// up with FindByID.
        /// </summary>
        private int positionId;
        /// <summary>
        /// 招聘职位ID
        /// </summary>
        public int PositionId
        {

            get { return positionId; }
            set { positionId = value; }
        }

        /// <summary>
        /// 修改招聘职位回调
        /// </summary>
        public delegate void UpdatePositionHandler();
        private UpdatePositionHandler updatePosition;
        /// <summary>
        /// 修改招聘职位回调
        /// </summary>
        public event UpdatePositionHandler OnUpdatePosition
        {
            add { updatePosition += value; }
            remove { updatePosition -= value; }
        }

        /// <summary>
        /// 窗体关闭时通知修改招聘职位
        /// </summary>
        private void frmPosition_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Subscribers are notified on every close, whether or not a save happened.
            if (updatePosition != null) updatePosition();
        }
        #endregion
    }
}
