using System;
using System.Collections.Generic;
using CommonLibrary.Import;
using DevComponents.DotNetBar;

namespace Quavorio.Resume.Import
{
    /// <summary>
    /// 把选中的邮件导入为简历：先解析正文，正文不是简历时再解析附件
    /// </summary>
    public class Mail2Resume
    {
        private List<MailInfo> mailList;
        private string mailType = "";
        private ProgressBarItem progressbar;
        /// <summary>
        /// 导入的简历的最小、最大ID
        /// </summary>
        private int minResumeId = 0;
        private int maxResumeId = 0;

        public event AnalyzeOneMailHandler OnAnalyzeOneMail;
        public delegate void AnalyzeOneMailHandler(int positionId);
        public event AnalyzeMailCompleteHandler OnAnalyzeMailComplete;
        public delegate void AnalyzeMailCompleteHandler(string sql);

        public List<MailInfo> MailList
        {
            get { return mailList; }
            set { mailList = value; }
        }

        /// <summary>
        /// 邮件来源，例如"oe"
        /// </summary>
        public string MailType
        {
            get { return mailType; }
            set { mailType = value; }
        }

        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        /// <summary>
        /// 导入邮件；完成后以本次导入的简历条件（没有导入时为空）触发OnAnalyzeMailComplete
        /// </summary>
        public void M2R()
        {
            progressbar.Maximum = mailList.Count;
            int i = 0;
            foreach (MailInfo mail in mailList)
            {
                i++;
                progressbar.Value = i;
                progressbar.Text = "正在分析邮件" + i + "/" + mailList.Count;
                try
                {
                    Import(mail, Imported);
                }
                catch { }
            }
            progressbar.Text = "";
            if (OnAnalyzeMailComplete != null)
            {
                if (minResumeId != 0)
                    OnAnalyzeMailComplete("id between " + minResumeId + " and " + maxResumeId + " and resumestatus=1");
                else
                    OnAnalyzeMailComplete("");
            }
        }

        /// <summary>
        /// 导入一封邮件：先解析正文，正文不是简历时再解析附件；每导入一份简历以简历ID和职位ID调用imported
        /// </summary>
        internal static void Import(MailInfo mail, Action<int, int> imported)
        {
            ImportFromHtml.PositionId = mail.Positionid;
            int resumeId = ImportFromHtml.MailBody2Resume(mail.Bodytext);
            if (resumeId != 0)
            {
                imported(resumeId, mail.Positionid);
            }
            else if (mail.Attachmentpath != null)
            {
                foreach (string path in mail.Attachmentpath)
                {
                    resumeId = File2Resume.ImportFile(path, mail.Positionid);
                    if (resumeId != 0) imported(resumeId, mail.Positionid);
                }
            }
        }

        private void Imported(int resumeId, int positionId)
        {
            if (minResumeId == 0) minResumeId = resumeId;
            maxResumeId = resumeId;
            if (OnAnalyzeOneMail != null) OnAnalyzeOneMail(positionId);
        }
    }
}
