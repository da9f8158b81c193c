/*
 * Holds an id, a row index and name, date and To strings as get/set properties over private
 * fields, with no validation or defaults beyond zero and null.
 */
namespace Quavorio.Interview
{
    class NoticeInfo
    {
        private int id;
        private int rowIndex;
        private string name;
        private string date;
        private string to;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here.
        /// </summary>
        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public string To
        {
            get { return to; }
            set { to = value; }
        }
    }
}
