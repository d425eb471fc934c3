// Stand-in for the TreeListView control (System.Windows.Forms.TreeListView, not served by any
// package registry): a ListView in Details view whose items hold child items. Expanded items show
// their children below them, indented, each row with its sub items.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Forms
{
    public class TreeListViewItem : ListViewItem
    {
        public TreeListViewItem()
        {
            Items = new TreeListViewItemCollection(null);
        }

        public new TreeListViewItemCollection Items { get; private set; }

        public bool IsExpanded { get; private set; }

        public void ExpandAll()
        {
            IsExpanded = true;
            foreach (TreeListViewItem child in Items)
            {
                child.ExpandAll();
            }
        }
    }

    public class TreeListViewItemCollection : IEnumerable<TreeListViewItem>
    {
        private readonly List<TreeListViewItem> items = new List<TreeListViewItem>();
        private readonly TreeListView owner;

        internal TreeListViewItemCollection(TreeListView owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public TreeListViewItem this[int index] { get { return items[index]; } }

        public void Add(TreeListViewItem item)
        {
            items.Add(item);
            if (owner != null)
            {
                owner.Rebuild();
            }
        }

        public IEnumerator<TreeListViewItem> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        public class TreeListViewItemCollectionComparer : IComparer
        {
            public int Column { get; set; }
            public SortOrder SortOrder { get; set; }

            public int Compare(object x, object y)
            {
                int r = string.Compare(((ListViewItem)x).SubItems[Column].Text, ((ListViewItem)y).SubItems[Column].Text, StringComparison.CurrentCulture);
                return SortOrder == SortOrder.Descending ? -r : r;
            }
        }
    }

    public class TreeListView : ListView
    {
        public TreeListView()
        {
            View = View.Details;
            FullRowSelect = true;
            Items = new TreeListViewItemCollection(this);
        }

        public new TreeListViewItemCollection Items { get; private set; }

        /// <summary>
        /// Stored but never read by this stub, so rows are never sorted by it, unlike the real
        /// control, which sorts its items with the comparer it is given.
        /// </summary>
        public IComparer Comparer { get; set; }

        /// <summary>Kept as given: rows stay in the order of the tree.</summary>
        public new SortOrder Sorting { get; set; }

        public void ExpandAll()
        {
            foreach (TreeListViewItem item in Items)
            {
                item.ExpandAll();
            }
            Rebuild();
        }

        internal void Rebuild()
        {
            BeginUpdate();
            base.Items.Clear();
            foreach (TreeListViewItem item in Items)
            {
                AddRow(item, 0);
            }
            EndUpdate();
        }

        private void AddRow(TreeListViewItem item, int depth)
        {
            ListViewItem row = new ListViewItem(new string(' ', depth * 4) + item.Text, item.ImageIndex);
            row.UseItemStyleForSubItems = false;
            for (int i = 1; i < item.SubItems.Count; i++)
            {
                ListViewItem.ListViewSubItem s = item.SubItems[i];
                row.SubItems.Add(new ListViewItem.ListViewSubItem(row, s.Text, s.ForeColor, s.BackColor, s.Font));
            }
            // The shown rows are copies, not the TreeListViewItems themselves as in the real
            // control: a row's Tag leads back to its item, and its text carries four spaces of
            // indent per tree level.
            row.Tag = item;
            base.Items.Add(row);
            if (item.IsExpanded)
            {
                foreach (TreeListViewItem child in item.Items)
                {
                    AddRow(child, depth + 1);
                }
            }
        }
    }
}
