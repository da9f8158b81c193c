using System;

namespace Quavorio.Interview
{
    /// <summary>
    /// The last saved values of frmNewInterview; a new interview opens with them. The first
    /// defaults are valid combo indexes (初试, 未通知) and an end time one hour after the start,
    /// since equal times are rejected on save.
    /// </summary>
    class InterViewInfo
    {
        private string charge = "";
        private DateTime startdt;
        private DateTime enddt;
        private int section = 0;
        private string place = "";
        private string remark = "";
        private int status = 0;
        private bool mail = false;
        private bool msg = false;

        public InterViewInfo()
        {
            startdt = DateTime.Now;
            enddt = startdt.AddHours(1);
        }

        public string Charge
        {
            get { return charge; }
            set { charge = value; }
        }

        public DateTime Startdt
        {
            get { return startdt; }
            set { startdt = value; }
        }

        public DateTime Enddt
        {
            get { return enddt; }
            set { enddt = value; }
        }

        public int Section
        {
            get { return section; }
            set { section = value; }
        }

        public string Place
        {
            get { return place; }
            set { place = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public bool Mail
        {
            get { return mail; }
            set { mail = value; }
        }

        public bool Msg
        {
            get { return msg; }
            set { msg = value; }
        }
    }
}
