// Implements the manual sorting of items by columns. 	

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EveMeep3
{
    /// <summary>
    /// Orders standingItem values by one column. Column 0 compares by name and any other column
    /// compares by standing. A fresh comparer has column 0, so it sorts by name.
    /// </summary>
    public class StandingComparer : IComparer<standingItem>
    {
        int ColumnToSort;
        SortOrder OrderOfSort;
        CaseInsensitiveComparer ObjectCompare;

        public StandingComparer()
        {
            OrderOfSort = SortOrder.None;
            ObjectCompare = new CaseInsensitiveComparer(Application.CurrentCulture);
        }

        public int Compare(standingItem x, standingItem y)
        {
            int compareResult;
            if (ColumnToSort == 0)
            {
                compareResult = x.name.CompareTo(y.name);
            }
            else
            {
                compareResult = x.standing.CompareTo(y.standing);
            }
            // Only Descending reverses the result; None and Ascending both give ascending order.
            // For example, names "a" and "b" compare as -1, and in Descending order they compare
            // as 1.
            if (OrderOfSort == SortOrder.Descending)
                return (-compareResult);
            else
                return (compareResult);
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
