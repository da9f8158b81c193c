/*
 * Shows one mail's content in an embedded browser and lets the user reply to it or forward it. The
 * caller sets MailInfo, MailId and Progressbar, and the Load handler pushes the content into the
 * browser. Reply and forward both check the shared RunStatus.OperatorLock, close this window, then
 * open a compose form on a new background STA thread with the same data and a mode. That thread
 * sets the lock back to None once the compose dialog ends.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CommonLibrary.Common;
using Quavorio.Mail.Common;

namespace Quavorio.Mail
{
    public partial class frmMailInfo : DevComponents.DotNetBar.Office2007Form
    {
      
        public frmMailInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The content is copied into the browser only at load, so MailInfo must be set before the
        /// form is shown; later changes are not redisplayed.
        /// </summary>
        private void frmMailInfo_Load(object sender, EventArgs e)
        {
            mailBrowser1.MailTxt = mailInfo;
            mailBrowser1.MailShow();
        }

        string mailInfo;
        /// <summary>
        /// 邮件内容
        /// </summary>
        public string MailInfo
        {
            get { return mailInfo; }
            set { mailInfo = value; }
        }

        int mailId;
        public int MailId
        {
            get { return mailId; }
            set { mailId = value; }
        }

        System.Threading.Thread backThread;

        private void btnAnswer_Click(object sender, EventArgs e)
        {
            // If any operation holds the shared lock, the shared message is shown and nothing else
            // happens.
            if (CommonLibrary.Common.RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(CommonLibrary.Common.RunStatus.MutexOperatorMsg);
                return;
            }
            this.Close();
            // WinForms dialogs need an STA thread. IsBackground means this thread will not keep
            // the process alive on exit.
            backThread = new System.Threading.Thread(Answer);
            backThread.IsBackground = true;
            backThread.SetApartmentState(System.Threading.ApartmentState.STA);
            backThread.Start();
            return;
        }

        void Answer()
        {
            frmNewMail frm = new frmNewMail();
            frm.MailContent = mailInfo;
            frm.MailId = mailId;
            frm.Progressbar = progressbar;
            frm.MailState = MailStatus.Answer;
            // Only an OK result with IsSuccess false reports a failure. Its owner is the main
            // window, found from the stored handle, because this form is already closed. Cancel or
            // success shows nothing.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frm.IsSuccess)
                {
                }
                else
                {
                    MessageBoxEx.Show(System.Windows.Forms.Control.FromHandle(CommonLibrary.Common.RunStatus.MainFormPtr), "发送失败,已保存至草稿箱", "确认", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            // Reset to None whatever the outcome, including cancel, so the next operation is
            // allowed.
            CommonLibrary.Common.RunStatus.OperatorLock = MutexOperator.None;
        }

        private void btnTransmit_Click(object sender, EventArgs e)
        {
            if (CommonLibrary.Common.RunStatus.OperatorLock != MutexOperator.None)
            {
                MessageBoxEx.Show(CommonLibrary.Common.RunStatus.MutexOperatorMsg);
                return;
            }
            // Same flow as reply; only the mode passed to the compose form differs.
            this.Close();
            backThread = new System.Threading.Thread(Transmit);
            backThread.IsBackground = true;
            backThread.SetApartmentState(System.Threading.ApartmentState.STA);
            backThread.Start();
            return;
        }

        void Transmit()
        {
            frmNewMail frm = new frmNewMail();
            frm.MailContent = mailInfo;
            frm.MailId = mailId;
            frm.Progressbar = progressbar;
            // This mode value is the only difference from Answer.
            frm.MailState = MailStatus.Transmit;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frm.IsSuccess)
                {
                }
                else
                {
                    MessageBoxEx.Show(System.Windows.Forms.Control.FromHandle(CommonLibrary.Common.RunStatus.MainFormPtr), "发送失败,已保存至草稿箱", "确认", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            CommonLibrary.Common.RunStatus.OperatorLock = MutexOperator.None;
        }

        /// <summary>
        /// Passed through to the compose form; this form does not use it itself.
        /// </summary>
        ProgressBarItem progressbar;
        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

    }
}
