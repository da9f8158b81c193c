/*
 * Orders DataGridView rows by the text of one named cell for use as a non-generic IComparer,
 * putting null cells first. The direction is kept in a static field shared by every instance, so
 * the comparer constructed last sets it for all of them.
 */
using System;
using System.Collections;
using System.Web;
using System.Windows.Forms;

namespace Quavorio.Resume.Common
{
    public class RowComparer : IComparer
    {
        private static int sortOrderModifier = 1;

        public string ColumnName { get; set; }

        /// <summary>
        /// SortOrder.None leaves the modifier at whatever the previous comparer set.
        /// </summary>
        public RowComparer(SortOrder sortOrder)
        {
            if (sortOrder == SortOrder.Descending)
            {
                sortOrderModifier = -1;
            }
            else if (sortOrder == SortOrder.Ascending)
            {
                sortOrderModifier = 1;
            }
        }

        public int Compare(Object x, Object y)
        {
            Int32 result;
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            // Try to sort based on the cells in the current column.
            object o1 = DataGridViewRow1.Cells[ColumnName].Value;
            object o2 = DataGridViewRow2.Cells[ColumnName].Value;
            // A null sorts before any value; two nulls count as equal.
            if (o1 != null && o2 == null)
            {
                result = 1;
            }
            else if (o1 == null && o2 != null)
            {
                result = -1;
            }
            else if (o1 == null && o2 == null)
            {
                result = 0;
            }
            else
            {
                // Values compare as text, so numbers order as strings: "10" comes before "9".
                result = String.Compare(o1.ToString(), o2.ToString());
            }

            // A modifier of -1 for descending order also moves null cells to the end.
            return result * sortOrderModifier;
        }
    }
}
