using System;

namespace Quavorio.Interview
{
    /// <summary>
    /// The last criteria of the interview search (frmSearch). The defaults mean "no filter":
    /// index 0 of each combo, id 0 ("请选择"), empty texts, and DateTime.MinValue for no date.
    /// </summary>
    internal class InterviewSearchCondition
    {
        public InterviewSearchCondition()
        {
        }

        private int itype = 0;
        private int position = 0;
        private int resumeid = 0;
        private int interviewtype = 0;
        private string charge = "";
        private string place = "";
        private int status = 0;
        private DateTime time = DateTime.MinValue;

        public int IType
        {
            get { return itype; }
            set { itype = value; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public int Resumeid
        {
            get { return resumeid; }
            set { resumeid = value; }
        }

        public int Interviewtype
        {
            get { return interviewtype; }
            set { interviewtype = value; }
        }

        public string Charge
        {
            get { return charge; }
            set { charge = value; }
        }

        public string Place
        {
            get { return place; }
            set { place = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
