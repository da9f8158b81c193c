using System;
using System.Collections.Generic;
using System.IO;
using anmar.SharpMimeTools;
using CommonLibrary.Common;
using CommonLibrary.Import;
using DevComponents.DotNetBar;

namespace Quavorio.Resume.Import
{
    /// <summary>
    /// 把一个文件夹中的Word(.doc)、网页(.htm/.html)和邮件(.eml)简历逐个导入
    /// </summary>
    public class File2Resume
    {
        private int positionId = 0;
        private string folder = "";
        private ProgressBarItem progressbar;
        /// <summary>
        /// 导入的简历的最小、最大ID
        /// </summary>
        private int minResumeId = 0;
        private int maxResumeId = 0;

        public event AnalyzeOneFileHandler OnAnalyzeOneFile;
        public delegate void AnalyzeOneFileHandler(int positionId);
        public event AnalyzeFileCompleteHandler OnAnalyzeComplete;
        public delegate void AnalyzeFileCompleteHandler(string sql);

        public int PositionId
        {
            get { return positionId; }
            set { positionId = value; }
        }

        public string Folder
        {
            get { return folder; }
            set { folder = value; }
        }

        public ProgressBarItem Progressbar
        {
            get { return progressbar; }
            set { progressbar = value; }
        }

        /// <summary>
        /// 导入文件夹中的简历；完成后以本次导入的简历条件（没有导入时为空）触发OnAnalyzeComplete
        /// </summary>
        public void F2R()
        {
            RunStatus.OperatorLock = MutexOperator.ResumeImport;
            try
            {
                List<string> files = new List<string>();
                foreach (string file in Directory.GetFiles(folder))
                {
                    string ext = Path.GetExtension(file).ToLower();
                    if (ext == ".doc" || ext == ".htm" || ext == ".html" || ext == ".eml") files.Add(file);
                }
                progressbar.Maximum = files.Count;
                int i = 0;
                foreach (string file in files)
                {
                    i++;
                    progressbar.Value = i;
                    progressbar.Text = "正在分析本地文件" + i + "/" + files.Count;
                    int resumeId = 0;
                    try
                    {
                        resumeId = ImportFile(file, positionId);
                    }
                    catch { }
                    if (resumeId != 0)
                    {
                        if (minResumeId == 0) minResumeId = resumeId;
                        maxResumeId = resumeId;
                        if (OnAnalyzeOneFile != null) OnAnalyzeOneFile(positionId);
                    }
                }
            }
            finally
            {
                progressbar.Text = "";
                RunStatus.OperatorLock = MutexOperator.None;
            }
            if (OnAnalyzeComplete != null)
            {
                if (minResumeId != 0)
                    OnAnalyzeComplete("id between " + minResumeId + " and " + maxResumeId + " and resumestatus=1");
                else
                    OnAnalyzeComplete("");
            }
        }

        /// <summary>
        /// 把一个.doc、.htm/.html或.eml文件导入为该职位的简历；其它文件或识别的信息太少时返回0
        /// </summary>
        internal static int ImportFile(string path, int positionId)
        {
            ImportFromDoc.PositionId = positionId;
            switch (Path.GetExtension(path).ToLower())
            {
                case ".doc":
                    return ImportFromDoc.Import(path);
                case ".htm":
                case ".html":
                    return ImportFromHtml.Import(path);
                case ".eml":
                    return ImportMail(path, positionId);
            }
            return 0;
        }

        /// <summary>
        /// 像收到的邮件一样导入邮件文件：正文和暂存到临时文件夹的附件交给Mail2Resume解析；返回导入的简历ID
        /// </summary>
        private static int ImportMail(string path, int positionId)
        {
            SharpMessage message = new SharpMessage(File.ReadAllText(path));
            MailInfo mail = new MailInfo();
            mail.Positionid = positionId;
            mail.Bodytext = message.Body;
            mail.Attachmentpath = new List<string>();
            foreach (SharpAttachment attachment in message.Attachments)
            {
                if (attachment.Name != "" && attachment.Name != ".." && attachment.Name.IndexOfAny(new char[] { '\\', '/' }) < 0)
                    mail.Attachmentpath.Add(attachment.Save(Path.GetTempPath() + "quavorio", true).FullName);
            }
            int resumeId = 0;
            Mail2Resume.Import(mail, delegate(int id, int position) { resumeId = id; });
            return resumeId;
        }
    }
}
