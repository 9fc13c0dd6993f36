using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace EveMeep3
{
    /// <summary>
    /// Sorts a list view by the text of one column, read as UseType says. It becomes the list's
    /// ListViewItemSorter; with Order None it leaves the items as they are.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public ListViewColumnSorter(ListView listView)
        {
            Order = SortOrder.None;
            UseType = TypeCode.String;
            listView.ListViewItemSorter = this;
        }

        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }
        public TypeCode UseType { get; set; }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;
            string a = ((ListViewItem)x).SubItems[SortColumn].Text;
            string b = ((ListViewItem)y).SubItems[SortColumn].Text;
            int result;
            double da, db;
            DateTime ta, tb;
            if (UseType == TypeCode.Double && double.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out da)
                && double.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out db))
                result = da.CompareTo(db);
            else if (UseType == TypeCode.DateTime && DateTime.TryParse(a, out ta) && DateTime.TryParse(b, out tb))
                result = ta.CompareTo(tb);
            else
                result = string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
            return Order == SortOrder.Descending ? -result : result;
        }
    }
}
