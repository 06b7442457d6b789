/*
 * Sorts DataGridView rows by comparing their cells from left to right with a Comparer built for
 * the current culture. The first pair of cells that differ decides the result, and the sign is
 * flipped when the order is descending. Rows whose cells all compare equal return 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SearchTool.common
{
    public class CustomComparer : IComparer
    {
        private int sortOrder;
        private Comparer comparer;

        public CustomComparer(SortOrder order)
        {
            sortOrder = (order == SortOrder.Descending ? -1 : 1);
            comparer = new Comparer(System.Globalization.CultureInfo.CurrentCulture);
        }

        public int Compare(object x, object y)
        {
            int result = 0;
            DataGridViewRow row1 = (DataGridViewRow)x;
            DataGridViewRow row2 = (DataGridViewRow)y;

            for (int i = 0; i < row1.Cells.Count; ++i)
            {
                result = comparer.Compare(row1.Cells[i].Value, row2.Cells[i].Value);
                if (result != 0)
                {
                    break;
                }
            }

            // For example, if the first cells are equal and the second cells are 2 and 5, the
            // result is negative; descending order makes it positive.
            return result * sortOrder;
        }
    }
}
