/*
 * Click-to-sort for a ListView: SimpleListViewSorter remembers the sorted column and direction,
 * and each SortByColumn call creates that column's comparer from its Type array via Activator. The
 * comparer gets the column and direction, and is assigned as the list's ListViewItemSorter.
 * SimpleListViewTextSort compares sub-item text at that column, and the case-insensitive subclass
 * overrides only OnCompare. Every comparer Type needs an (int, bool) constructor and must derive
 * from SimpleListViewTextSort.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lanvitec.UI.Support
{
    [Serializable]
    public sealed class SimpleListViewSorter
    {
        public SimpleListViewSorter(ListView listView, Type[] comparers)
        {
            // -1 means no column is sorted yet, so the first click on any column sorts ascending.
            this.column = -1;
            this.ascending = true;
            this.listView = listView;
            this.comparers = comparers;
        }

        public void SortByColumn(int index)
        {
            // The comparers array holds one Type per column, so its length sets the valid index
            // range.
            if (index < 0 || index >= comparers.Length)
            {
                throw new ColumnOutOfRangeException(StringTable.GetString(1296084070));
            }

            // Clicking column 2 twice gives ascending, then descending, and switching to column 3
            // resets to ascending.
            if (index != this.column)
            {
                this.column = index;
                ascending = true;
            }
            else
            {
                this.ascending = !ascending;
            }

            Type comparer = this.comparers[this.column];
            SimpleListViewTextSort textComparer =
                (SimpleListViewTextSort) Activator.CreateInstance(comparer, this.column, this.ascending);

            // Assigning a new sorter makes the ListView re-sort its items.
            this.listView.ListViewItemSorter = textComparer;
        }

        private int column;
        private bool ascending;
        /// <summary>
        /// The list view is not serialized, so a deserialized sorter has no list attached.
        /// </summary>
        [NonSerialized]
        private ListView listView;
        private readonly Type[] comparers;
    }

    [Serializable]
    public sealed class SimpleListViewTextCaseInsensitiveSort : SimpleListViewTextSort
    {
        public SimpleListViewTextCaseInsensitiveSort(int column, bool ascending)
            : base(column, ascending)
        {
        }

        protected override int OnCompare(string left, string right)
        {
            return String.Compare(left, right, true, System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    [Serializable]
    public class SimpleListViewTextSort : IComparer
    {
        public SimpleListViewTextSort(int column, bool ascending)
        {
            this.column = column;
            this.ascending = ascending;
        }

        public int Compare(object x, object y)
        {
            ListViewItem l = x as ListViewItem;
            ListViewItem r = y as ListViewItem;

            // Nulls and objects that aren't ListViewItems compare as equal.
            if (l == null || r == null)
            {
                return 0;
            }

            ListViewItem.ListViewSubItemCollection lsub = l.SubItems;
            ListViewItem.ListViewSubItemCollection rsub = r.SubItems;

            // An item with fewer sub-items than the column compares as empty text.
            string leftValue = lsub.Count > this.column ? lsub[this.column].Text : String.Empty;
            string rightValue = rsub.Count > this.column ? rsub[this.column].Text : String.Empty;

            // An empty value uses ordinal comparison, so "" vs "a" is negative whatever OnCompare
            // does, and empties lead when ascending.
            int compareResults = leftValue.Length == 0 || rightValue.Length == 0 ?
                        String.Compare(leftValue, rightValue, StringComparison.Ordinal) :
                        OnCompare(leftValue, rightValue);

            if (!this.ascending)
            {
                compareResults = -compareResults;
            }

            return compareResults;
        }

        /// <summary>
        /// The default is case-sensitive, current-culture comparison.
        /// </summary>
        protected virtual int OnCompare(string left, string right)
        {
            return String.Compare(left, right, false, System.Globalization.CultureInfo.CurrentCulture);
        }

        private readonly int column;
        private readonly bool ascending;
    }
}
