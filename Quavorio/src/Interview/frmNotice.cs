/*
 * Lets the user pick interviews still marked 未通知 and send each candidate a notice by email or by
 * SMS, depending on NoticeType, which must be set before the form loads. On load the combo box is
 * filled with the distinct pending interview days, and changing its selection rebinds the grid
 * through BindGrid with a filter for that day or for all pending interviews. The send button
 * collects the checked rows into ListNotice, hides the form and runs SendMail or SendMsg. Both
 * build each text from a template chosen by the interview's stage and the notice type, and mark
 * the interview 已通知 after a successful send. Progress goes to a caller-supplied progress bar, and
 * closing the form raises OnAfterNotice only after a send was started.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Quavorio.Framework;
using System.Text;
using Quavorio.Framework.UI;
using Quavorio.Framework.Database;
using Quavorio.Model;
using Quavorio.Resume;
using DevComponents.DotNetBar.Controls;
using System.IO;
using OpenMail.Smtp;
using MailMergeLib;
using CommonLibrary.Common;
using CommonLibrary;
using Quavorio.Framework.Encrypt;

namespace Quavorio.Interview
{
	public class frmNotice : Office2007Form 
	{
		public frmNotice()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

           

            // The account is read once here; SendMail and GetMail use its SMTP host, auth flag,
            // credentials and sender address for every message.
            account = Quavorio.Mail.Common.Account.GetAccount();
			
		}

        #region  清除正在使用的资源.
        /// <summary>
        /// 清除正在使用的资源.
        /// </summary>
        /// <param name="disposing">
        /// 如果要释放托管资源和非托管资源,设置为true;  仅释放非托管资源,设置为false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cbDate = new DevComponents.DotNetBar.ComboBoxItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnView = new DevComponents.DotNetBar.ButtonItem();
            this.btnSend = new DevComponents.DotNetBar.ButtonItem();
            this.cell1 = new DevComponents.AdvTree.Cell();
            this.cell2 = new DevComponents.AdvTree.Cell();
            this.cell3 = new DevComponents.AdvTree.Cell();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resumeid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interviewstartdt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interviewtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbDate,
            this.buttonItem1,
            this.buttonItem2,
            this.btnView,
            this.btnSend});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(679, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cbDate
            // 
            this.cbDate.ComboWidth = 100;
            this.cbDate.DropDownHeight = 106;
            this.cbDate.Name = "cbDate";
            this.cbDate.SelectedIndexChanged += new System.EventHandler(this.cbDate_SelectedIndexChanged);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "全选";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "全否";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // btnView
            // 
            this.btnView.ImagePaddingHorizontal = 8;
            this.btnView.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnView.Name = "btnView";
            this.btnView.Text = "查看短信服务";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnSend
            // 
            this.btnSend.ImagePaddingHorizontal = 8;
            this.btnSend.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "确定发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cell1
            // 
            this.cell1.Name = "cell1";
            this.cell1.StyleMouseOver = null;
            // 
            // cell2
            // 
            this.cell2.Name = "cell2";
            this.cell2.StyleMouseOver = null;
            // 
            // cell3
            // 
            this.cell3.Name = "cell3";
            this.cell3.StyleMouseOver = null;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewX1.ColumnHeadersHeight = 20;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.id,
            this.resumeid,
            this.name,
            this.interviewstartdt,
            this.positionname,
            this.interviewtype,
            this.email,
            this.mobile});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 26);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.PaintEnhancedSelection = false;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(679, 455);
            this.dataGridViewX1.TabIndex = 12;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.Width = 20;
            // 
            // id
            // 
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // resumeid
            // 
            this.resumeid.HeaderText = "resumeId";
            this.resumeid.Name = "resumeid";
            this.resumeid.ReadOnly = true;
            this.resumeid.Visible = false;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.HeaderText = "应聘者姓名";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // interviewstartdt
            // 
            this.interviewstartdt.HeaderText = "面试日期";
            this.interviewstartdt.Name = "interviewstartdt";
            this.interviewstartdt.Width = 120;
            // 
            // positionname
            // 
            this.positionname.HeaderText = "应聘职位";
            this.positionname.Name = "positionname";
            this.positionname.Width = 120;
            // 
            // interviewtype
            // 
            this.interviewtype.HeaderText = "面试阶段";
            this.interviewtype.Name = "interviewtype";
            this.interviewtype.ReadOnly = true;
            // 
            // email
            // 
            this.email.HeaderText = "应聘者email";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Width = 150;
            // 
            // mobile
            // 
            this.mobile.HeaderText = "应聘者手机";
            this.mobile.Name = "mobile";
            this.mobile.ReadOnly = true;
            this.mobile.Width = 150;
            // 
            // frmNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 481);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.bar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通知";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNotice_FormClosing);
            this.Load += new System.EventHandler(this.frmNotice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem btnView;
        private DevComponents.DotNetBar.ButtonItem btnSend;
        private DevComponents.AdvTree.Cell cell1;
        private DevComponents.AdvTree.Cell cell2;
        private DevComponents.AdvTree.Cell cell3;
        private DevComponents.DotNetBar.ComboBoxItem cbDate;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn resumeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn interviewstartdt;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionname;
        private System.Windows.Forms.DataGridViewTextBoxColumn interviewtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set to true only after btnSend_Click dispatches a send; frmNotice_FormClosing checks it
        /// so subscribers hear about the close only when notices were sent.
        /// </summary>
        bool IsChanged = false;
        private void frmNotice_Load(object sender, EventArgs e)
        {
            // Any value other than "mail" or "msg" leaves the designer's column and button
            // visibility unchanged.
            switch (noticeType)
            {
                case "mail":
                    btnView.Visible = false;
                    dataGridViewX1.Columns["email"].Visible = true;
                    dataGridViewX1.Columns["mobile"].Visible = false;
                    break;
                case "msg":
                    btnView.Visible = true;
                    dataGridViewX1.Columns["email"].Visible = false;
                    dataGridViewX1.Columns["mobile"].Visible = true;
                    break;
            }

            InitTree();
        }

        private void InitTree()
        {
            cbDate.Items.Clear();
            VInterview model = new VInterview();
            // SQLite strftime reduces each start time to a yyyy-MM-dd day, and distinct yields one
            // entry per day, newest first.
            DataTable dt = model.GetTableWithSql("select distinct strftime('%Y-%m-%d',startdt) as startDt from vinterview where status='未通知' order by startdt desc");
            // With no pending interviews the combo stays empty and SelectedIndex is never set, so
            // the grid is never bound.
            if (dt != null && dt.Rows.Count > 0)
            {
                ComboBoxItem item1 = new ComboBoxItem();
                item1.Text = "全部面试";
                // The "all" entry is recognised by its position (index 0) in
                // cbDate_SelectedIndexChanged, not by this empty tag.
                item1.Tag = "";
                cbDate.Items.Add(item1);
                foreach (DataRow row in dt.Rows)
                {
                    ComboBoxItem item = new ComboBoxItem();
                    item.Text = row["startdt"].ToString();
                    item.Tag = row["startdt"].ToString();
                    cbDate.Items.Add(item);
                }

                // Setting SelectedIndex raises cbDate_SelectedIndexChanged, which performs the
                // first grid bind.
                cbDate.SelectedIndex = 0;
            }
        }

        private void cbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDate.SelectedIndex == 0)
            {
                BindGrid("iscomplete=0 and status='未通知' order by startdt desc");
            }
            else
            {
                ComboBoxItem item = cbDate.SelectedItem as ComboBoxItem;
                // The yyyy-MM-dd tag becomes an integer of the form yyyyMMdd, matching the SQL
                // side's cast(strftime('%Y%m%d',startdt) as integer), so rows compare by day and
                // ignore the time of day.
                int startdt = Convert.ToInt32(Convert.ToDateTime(item.Tag.ToString()).ToString("yyyyMMdd"));
                BindGrid("iscomplete=0 and cast(strftime('%Y%m%d',startdt) as integer)=" + startdt + " and status='未通知'");
            }
        }

        /// <summary>
        /// Takes a where clause, optionally ending in order by, for VInterview.FindList, converts
        /// the result to the parent model list and binds it, then puts focus on the first row's
        /// name cell rather than the check-box column.
        /// </summary>
        private void BindGrid(string sql)
        {
            VInterview vw = new VInterview();
            List<VInterview> list = vw.FindList(sql);
            BindGridView.DataBindUI(dataGridViewX1, DatabaseCommon.ConvertExtendModelListToParentModelList(list));
            if (dataGridViewX1.Rows.Count > 0)
            {
                dataGridViewX1.CurrentCell = dataGridViewX1.Rows[0].Cells["name"];
            }
        }

        string noticeType;
        /// <summary>
        /// Expected to be "mail" or "msg"; read on load, when picking each recipient column, and as
        /// the template type filter in SelectedTamplate.
        /// </summary>
        public string NoticeType
        {
            get { return noticeType; }
            set { noticeType = value; }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                Quavorio.Resume.HKSms.HKSms sms = new Quavorio.Resume.HKSms.HKSms();
                sms.Url = "http://sms.example/webservices/HKSms.asmx";
                // Timeout is in milliseconds, so the service call waits up to 10 seconds.
                sms.Timeout = 10000;
                string result = sms.GetInfo(RunStatus.ActiveCode);
                // The reply is split on ':'; the first field is shown as the SMS count and the
                // second as the sent count, and a reply without a colon throws, which the catch
                // shows as a message.
                string[] arr = result.Split(':');
                MessageBoxEx.Show("短信条数：" + arr[0] + " 已发送：" + arr[1]);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited first, so the values written by the loop are the
            // ones that remain.
            dataGridViewX1.EndEdit();
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                row.Cells["chk"].Value = true;
            }
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            dataGridViewX1.EndEdit();
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                row.Cells["chk"].Value = false;
            }
        }

        Quavorio.Mail.Common.MailAccount account;

        /// <summary>
        /// Sysinfo record 1 holds the company details substituted into templates; an empty company
        /// name counts as not filled in.
        /// </summary>
        private bool CheckSysInfo()
        {
            Sysinfo model = new Sysinfo();
            model = model.FindByID(1) as Sysinfo;
            if (string.IsNullOrEmpty(model.Companyname))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Filled by GetActiveInfo and sent with every SMS; they stay empty if that read fails.
        /// </summary>
        string guid = "";
        string cpuId = "";
        string macAddress = "";

        /// <summary>
        /// Rebuilt on each send click, with one entry per checked grid row.
        /// </summary>
        List<NoticeInfo> ListNotice;

        private void btnSend_Click(object sender, EventArgs e)
        {
            // A lock left by an earlier send refuses a new send until it is cleared.
            if (RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(RunStatus.MutexOperatorMsg);
                return;
            }

            // Missing company details send the user to frmSysInfo; closing that dialog with
            // anything but OK aborts the send.
            if (!CheckSysInfo())
            {
                MessageBoxEx.Show("请先完善系统信息");
                frmSysInfo frm = new frmSysInfo();
                if (!(frm.ShowDialog() == DialogResult.OK))
                {
                    return;
                }
            }
            
            // Commits a check box that was just toggled so the loop below sees it.
            dataGridViewX1.EndEdit();
            ListNotice = new List<NoticeInfo>();
            foreach (DataGridViewRow row in dataGridViewX1.Rows)
            {
                // An untouched check cell holds null, which Convert.ToBoolean turns into false, so
                // such rows are skipped.
                if (Convert.ToBoolean(row.Cells["chk"].Value))
                {
                    int id = Convert.ToInt32(row.Cells["id"].Value);
                    string name = row.Cells["name"].Value.ToString();
                    string date = row.Cells["interviewstartdt"].Value.ToString();
                    string to = "";                   
                    switch (noticeType)
                    {
                        case "mail":
                            to = row.Cells["email"].Value.ToString();
                            break;
                        case "msg":
                            to = row.Cells["mobile"].Value.ToString();
                            break;
                    }
                    NoticeInfo n = new NoticeInfo();
                    n.Id = id;
                    n.Name = name;
                    n.Date = date;
                    n.To = to;
                    n.RowIndex = row.Index;
                    ListNotice.Add(n);
                }
            }
            if (ListNotice.Count == 0)
            {
                MessageBoxEx.Show("选择要发送的面试");
            }
            else
            {
                // The form is hidden before the synchronous send loop, so the progress bar and
                // message boxes are the only feedback while it runs.
                this.Hide();
                switch (noticeType)
                {
                    case "mail":
                        SendMail();
                        // The lock is recorded only after SendMail returns, and it is what the
                        // check at the top of this method refuses on.
                        RunStatus.OperatorLock = MutexOperator.MailSend;
                        break;
                    case "msg":
                        SendMsg();
                        RunStatus.OperatorLock = MutexOperator.MsgSend;
                        break;
                }
				IsChanged = true;
                // Setting DialogResult closes a modal form, which runs frmNotice_FormClosing and,
                // with IsChanged set, raises OnAfterNotice.
                this.DialogResult = DialogResult.OK;
            }
        }

        
        /// <summary>
        /// An exception for one notice is counted and the loop moves on; only the last error text
        /// is reported. For example, with 5 notices of which 2 throw, the message says 2 failed and
        /// shows the second error. An interview is marked notified only when Send returns without
        /// throwing.
        /// </summary>
        private void SendMail()
        {
            progressbar.Maximum = ListNotice.Count;
            int i = 1;
            int failed = 0;
            string lastError = "";
            foreach (NoticeInfo n in ListNotice)
            {
                // i starts at 1, so the bar reaches Maximum on the last notice: 3 notices show
                // 1/3, 2/3, 3/3.
                progressbar.Value = i;
                progressbar.Text = "正在发送通知" + i.ToString() + "/" + ListNotice.Count.ToString();
                try
                {
                    System.Net.Mail.MailMessage msg = GetMail(n.Id, n.Name, n.Date, n.To);
                    // Port 25 is fixed whatever the account settings are.
                    MailUtil mail = new MailUtil(msg, account.Smtp, 25, false, account.IsAuth, account.Username, account.Pwd);
                    mail.Send();
                    UpdateInterview(n.Id);
                }
                catch (Exception ex)
                {
                    failed++;
                    lastError = ex.Message;
                }
                i++;
            }
            if (failed > 0)
            {
                MessageBoxEx.Show("有" + failed.ToString() + "封通知邮件发送失败：" + lastError);
            }
            
        }

        /// <summary>
        /// Builds one message: the sender comes from the account, the subject and HTML body from
        /// the interview's template with placeholders filled in, and the attachments from the
        /// template's stored files.
        /// </summary>
        private System.Net.Mail.MailMessage GetMail( int id, string name, string date, string to)
        {
            MailMergeMessage message = new MailMergeMessage();
            MailMergeAddress address = new MailMergeAddress(MailAddressType.From, account.Email, account.Name, System.Text.Encoding.Default);
            message.MailMergeAddresses.Add(address);
            // The body is encoded as gb2312, and both text and binary parts use base64 transfer
            // encoding.
            message.CharacterEncoding = System.Text.Encoding.GetEncoding("gb2312");
            message.TextTransferEncoding = System.Net.Mime.TransferEncoding.Base64;
            message.BinaryTransferEncoding = System.Net.Mime.TransferEncoding.Base64;

            Tamplate tam = SelectedTamplate(id);
            message.Subject = tam.Title;
            // Each SystemInfo access reloads Sysinfo record 1, so filling the address, phone and
            // company name reads it three times per message.
            message.HtmlText = tam.Content.Replace("[姓名]", name).Replace("[面试开始时间]", date).Replace("[面试地点]", SystemInfo.Address).Replace("[联系电话]", SystemInfo.Tel).Replace("[公司名称]", SystemInfo.Companyname);
            
            message.MailMergeAddresses.Add(new MailMergeAddress(MailAddressType.To, to, to, System.Text.Encoding.Default));

            //附件
            Tamplatefile sm = new Tamplatefile();
            // Attachments belong to the template, so every message from the same template carries
            // the same files.
            List<Tamplatefile> list = sm.FindList("tamplateid=" + tam.Id);
            foreach (Tamplatefile m in list)
            {
                string filename = m.Filename;
                byte[] bytes = m.Filebytes;

                // Files go into a quavorio folder under the temp path. A file already present
                // under the same name is reused, not rewritten, so attachments are matched by file
                // name alone.
                string path = Path.GetTempPath() + "quavorio\\" + filename;
                if (!File.Exists(path))
                {
                    FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }

                message.FileAttachments.Add(new FileAttachment(path, filename));
            }
            
            return message.GetMailMessage();
        }

        private void SendMsg()
        {
            try
            {
                // More than 100 selected notices makes this method return without sending
                // anything.
                if (ListNotice.Count > 100)
                {
                    MessageBoxEx.Show("一次最多可以发送100条短信，您选中了" + ListNotice.Count.ToString() + "条数据");
                    return;
                }
                // Loads the activation fields passed with every Send call below.
                GetActiveInfo();

                Quavorio.Resume.HKSms.HKSms sc = new Quavorio.Resume.HKSms.HKSms();
                sc.Url = "http://sms.example/webservices/HKSms.asmx";
                sc.Timeout = 10000;
                progressbar.Maximum = ListNotice.Count;
                int failed = 0;
                string lastError = "";
                int i = 1;
               
                foreach (NoticeInfo n in ListNotice)
                {
                    try
                    {
                        progressbar.Value = i;
                        progressbar.Text = "正在发送通知" + i.ToString() + "/" + ListNotice.Count.ToString();
                        string content = GetMsg(n.Id, n.Name, n.Date);
                        // Lower-casing the reply makes the status comparisons below
                        // case-insensitive.
                        string returnResult = sc.Send(guid, cpuId, macAddress, n.To, content).ToLower();
                        // Account-level replies stop the loop at the first one, leaving the
                        // remaining notices unsent and unmarked. Only "success" marks an interview
                        // notified; "failed" or any other reply leaves it pending and is not added
                        // to the failed count.
                        if (returnResult == "notactive")
                        {
                            MessageBoxEx.Show("您尚未激活软件");
                            break;
                        }
                        else if (returnResult == "erroractiveinfo")
                        {
                            MessageBoxEx.Show("你的激活信息有误");
                            break;
                        }
                        else if (returnResult == "nosmscount")
                        {
                            MessageBoxEx.Show("您尚未购买短信服务");
                            break;
                        }
                        else if (returnResult == "smsuseout")
                        {
                            MessageBoxEx.Show("您购买的短信条数已经用完");
                            break;
                        }
                        else if (returnResult == "success")
                        {
                            UpdateInterview(n.Id);
                        }
                        else if (returnResult == "failed")
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only exceptions raised while sending one notice are counted here.
                        failed++;
                        lastError = ex.Message;
                    }
                    i++;
                }
                if (failed > 0)
                {
                    MessageBoxEx.Show("有" + failed.ToString() + "条通知短信发送失败：" + lastError);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the same placeholders as the email body into the SMS template's text, since
        /// SelectedTamplate filters by noticeType.
        /// </summary>
        private string GetMsg(int id, string name, string date)
        {
            return SelectedTamplate(id).Content.Replace("[姓名]", name).
          Replace("[面试开始时间]", date).Replace("[面试地点]", SystemInfo.Address).
          Replace("[联系电话]", SystemInfo.Tel).Replace("[公司名称]", SystemInfo.Companyname);
        }

        /// <summary>
        /// Reads the sa.ecp file beside the executable, decodes it with IntEncode as UTF-8 and
        /// splits it on "[##]" into three fields, trimming trailing NUL characters from the third.
        /// Any failure is swallowed and the fields keep their previous values.
        /// </summary>
        private void GetActiveInfo()
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(Application.StartupPath + "\\sa.ecp");
                string proInfo = System.Text.Encoding.UTF8.GetString(IntEncode.Decode(sr.ReadToEnd()));
                sr.Close();
                string[] arr = proInfo.Split(new string[] { "[##]" }, StringSplitOptions.None);
                guid = arr[0];
                cpuId = arr[1];
                macAddress = arr[2].TrimEnd(new char[] { '\0' });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marking the interview 已通知 removes it from the status filters in InitTree and BindGrid on
        /// the next load.
        /// </summary>
        private void UpdateInterview(int id)
        {
            Quavorio.Model.Interview model = new Quavorio.Model.Interview();
            model = model.FindByID(id) as Quavorio.Model.Interview;
            model.Status = "已通知";
            model.Save();
        }

        /// <summary>
        /// Loads the interview to get its stage (Interviewtype), then finds the template whose
        /// interviewsection and type match that stage and noticeType.
        /// </summary>
        private Tamplate SelectedTamplate(int id)
        {
            Quavorio.Model.Interview iview = new Quavorio.Model.Interview();
            iview = iview.FindByID(id) as Quavorio.Model.Interview;

            Tamplate model = new Tamplate();
            model= model.FindBySql("interviewsection='" + SqlText(iview.Interviewtype) + "' and type='" + SqlText(noticeType) + "'") as Tamplate;
            return model;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside its SQL string literal, for example
            // a'b becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns a fresh load of Sysinfo record 1 on every access rather than caching it.
        /// </summary>
        private Sysinfo SystemInfo
        {
            get
            {
                Sysinfo model = new Sysinfo();
                model = model.FindByID(1) as Sysinfo;
                return model;
            }
        }
        /// <summary>
        /// The caller must assign this through Progressbar before sending; both senders write its
        /// Maximum, Value and Text.
        /// </summary>
        private ProgressBarItem progressbar;

        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex > -1)
            {
                // A left click on column 0 flips the check value, where null counts as false so it
                // becomes true, then moves the current cell to the name cell, off the check
                // column.
                if (e.ColumnIndex == 0)
                {
                    dataGridViewX1.Rows[e.RowIndex].Cells["chk"].Value = !Convert.ToBoolean(dataGridViewX1.Rows[e.RowIndex].Cells["chk"].Value);
                    dataGridViewX1.CurrentCell = dataGridViewX1.Rows[e.RowIndex].Cells["name"];
                }
            }
        }

        public delegate void AfterNoticeHandler();
        /// <summary>
        /// Raised from frmNotice_FormClosing only when a handler is attached and a send was
        /// started.
        /// </summary>
        public event AfterNoticeHandler OnAfterNotice;

		private void frmNotice_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (OnAfterNotice != null)
			{
                if(IsChanged)
				    OnAfterNotice();
			}
		}
        
   }
}
