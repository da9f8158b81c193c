using System;

namespace Quavorio.Resume.Common
{
    /// <summary>
    /// 简历查询条件；默认值表示不筛选
    /// </summary>
    public class ResumeSearchCondition
    {
        private int rtype = 0;
        private int position = 0;
        private int sex = 0;
        private int status = 0;
        private int tag = 0;
        private int interviewStatus = 0;
        private string agemin = "";
        private string agemax = "";
        private int edumin = 0;
        private int edumax = 0;
        private int exemin = -1;
        private int exemax = -1;
        private DateTime dtmin = DateTime.MinValue;
        private DateTime dtmax = DateTime.MinValue;
        private string keyword = "";
        private string valueContent = "";

        public int Rtype
        {
            get { return rtype; }
            set { rtype = value; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public int Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public int Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public int InterviewStatus
        {
            get { return interviewStatus; }
            set { interviewStatus = value; }
        }

        public string Agemin
        {
            get { return agemin; }
            set { agemin = value; }
        }

        public string Agemax
        {
            get { return agemax; }
            set { agemax = value; }
        }

        public int Edumin
        {
            get { return edumin; }
            set { edumin = value; }
        }

        public int Edumax
        {
            get { return edumax; }
            set { edumax = value; }
        }

        public int Exemin
        {
            get { return exemin; }
            set { exemin = value; }
        }

        public int Exemax
        {
            get { return exemax; }
            set { exemax = value; }
        }

        public DateTime Dtmin
        {
            get { return dtmin; }
            set { dtmin = value; }
        }

        public DateTime Dtmax
        {
            get { return dtmax; }
            set { dtmax = value; }
        }

        public string Keyword
        {
            get { return keyword; }
            set { keyword = value; }
        }

        public string ValueContent
        {
            get { return valueContent; }
            set { valueContent = value; }
        }
    }
}
