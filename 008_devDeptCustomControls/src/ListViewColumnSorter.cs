/*
 * Orders list view rows by the text of one column, so it can serve as a ListView item sorter. Set
 * SortColumn and Order before sorting.
 */
using System.Collections;
using System.Windows.Forms;

namespace devDept.CustomControls
{
    public class ListViewColumnSorter : IComparer
    {

        private int ColumnToSort;
        private SortOrder OrderOfSort;
        private CaseInsensitiveComparer ObjectCompare;

        public ListViewColumnSorter()
        {
            ColumnToSort = 0;
            OrderOfSort = SortOrder.None;
            ObjectCompare = new CaseInsensitiveComparer();
        }

        public int Compare(object x, object y)
        {
            int compareResult;
            ListViewItem listviewX, listviewY;

            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;
            // Both arguments must be ListViewItems with a subitem at SortColumn, or the cast or
            // the index throws. Text is compared case-insensitively under the current culture; for
            // example, "apple" against "Banana" gives a negative result.
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

            if (OrderOfSort == SortOrder.Ascending)
            {
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Negating the result reverses the order, so "Banana" then sorts before "apple".
                return (-compareResult);
            }
            else
            {
                // With SortOrder.None every pair compares equal, so no order is imposed.
                return 0;
            }
        }

        public int SortColumn
        {
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }

        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }

    }
}
