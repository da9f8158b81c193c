using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonLibrary.Forms
{
    /// <summary>
    /// 桌面右下角的提醒窗口：显示一条消息，点击消息打开URL；勾选"不再显示"时在 config\msg.ini 写入"消息ID,1"。
    /// </summary>
    public class AlertForm : DevComponents.DotNetBar.Balloon
    {
        private Label lMsg;
        private CheckBox chkRead;
        private string msgId = "";
        private string url = "";
        private int y;

        public AlertForm()
        {
            this.lMsg = new Label();
            this.chkRead = new CheckBox();
            this.SuspendLayout();
            this.lMsg.Location = new Point(10, 10);
            this.lMsg.Size = new Size(260, 70);
            this.lMsg.Click += new EventHandler(this.lMsg_Click);
            this.chkRead.Location = new Point(10, 85);
            this.chkRead.Size = new Size(120, 20);
            this.chkRead.Text = "不再显示";
            this.chkRead.CheckedChanged += new EventHandler(this.chkRead_CheckedChanged);
            this.ClientSize = new Size(280, 110);
            this.Controls.Add(this.lMsg);
            this.Controls.Add(this.chkRead);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Text = "提示";
            this.ResumeLayout(false);
        }

        public string MsgId
        {
            get { return msgId; }
            set { msgId = value; }
        }

        /// <summary>
        /// 是否显示"不再显示"复选框
        /// </summary>
        public bool ChkVisible
        {
            get { return chkRead.Visible; }
            set { chkRead.Visible = value; }
        }

        /// <summary>
        /// 窗口下边缘的纵坐标
        /// </summary>
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// 点击消息时打开的地址，空串时不打开
        /// </summary>
        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        public string AlertMsg
        {
            get { return lMsg.Text; }
            set { lMsg.Text = value; }
        }

        /// <summary>
        /// 在工作区右侧、下边缘为 Y 处显示，不取得焦点时不激活窗口
        /// </summary>
        public void Show(bool focus)
        {
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width, y - this.Height);
            this.Show();
            if (focus) this.Activate();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void lMsg_Click(object sender, EventArgs e)
        {
            if (url == "") return;
            try
            {
                Process.Start(url);
            }
            catch
            {
            }
        }

        private void chkRead_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkRead.Checked) return;
            try
            {
                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\config\\msg.ini", false);
                sw.Write(msgId + ",1");
                sw.Close();
            }
            catch
            {
            }
        }
    }
}
