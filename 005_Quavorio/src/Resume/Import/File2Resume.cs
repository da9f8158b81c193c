using System;
using System.Collections.Generic;
using System.IO;
using CommonLibrary.Common;
using CommonLibrary.Import;
using DevComponents.DotNetBar;

namespace Quavorio.Resume.Import
{
    /// <summary>
    /// 把一个文件夹中的Word(.doc)和网页(.htm/.html)简历逐个导入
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
                    if (ext == ".doc" || ext == ".htm" || ext == ".html") files.Add(file);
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
        /// 把一个.doc或.htm/.html文件导入为该职位的简历；其它文件或识别的信息太少时返回0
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
            }
            return 0;
        }
    }
}
