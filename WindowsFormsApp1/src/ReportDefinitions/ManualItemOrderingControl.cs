/*
 * Shows a list of strings in a list box that the user can reorder with Up, Down and Reset buttons,
 * and remembers each string's position across reassignments. Setting Items ranks strings it has
 * not seen after all known ones, then displays the given strings in rank order. The button
 * handlers rewrite the ranks and then reassign Items, so every change goes through the same
 * ordering path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1.ReportDefinitions
{
    public partial class ManualItemOrderingControl : System.Windows.Forms.UserControl
    {
        public ManualItemOrderingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order that Reset restores; while it is null, Reset does nothing.
        /// </summary>
        public string[] UnsortedItems { get; set; }

        public string[] Items
        {
            get
            {
                List<string> ret = new List<string>();
                foreach (var item in items.Items)
                    ret.Add(item.ToString());
                return ret.ToArray();
            }
            set
            {
                // Unseen strings are ranked after every known one, so with ranks {A:0, B:1} and
                // value [C, B, A], C gets 2 and the list shows A, B, C. Ranks of strings missing
                // from value are kept, so a string that is removed and later given again returns
                // to its old place.
                int maxSortIndex = 0;
                if (_sortIndex.Any())
                    maxSortIndex = _sortIndex.Values.Max() + 1;
                foreach (string v in value)
                    if (!_sortIndex.ContainsKey(v))
                        _sortIndex[v] = maxSortIndex++;

                items.Items.Clear();
                items.Items.AddRange(
                    value.OrderBy(v => _sortIndex[v]).ToArray());
            }
        }

        private void moveUp_Click(object sender, EventArgs e)
        {
            if (items.SelectedItem == null)
                return;
            int selIdx = items.SelectedIndex;
            if (selIdx == 0)
                return;
            List<string> itemList = this.Items.ToList();
            var item = itemList[selIdx];
            itemList.RemoveAt(selIdx);
            itemList.Insert(selIdx - 1, item);
            // Renumbers every shown string 0..n-1 in the new order, so the setter below sorts them
            // exactly as moved.
            for (int i = 0; i < itemList.Count(); i++)
                _sortIndex[itemList[i]] = i;
            this.Items = itemList.ToArray();

            // Reassigning Items cleared the list box, so the selection is set again to follow the
            // moved item.
            this.items.SelectedIndex = selIdx - 1;
        }

        private void moveDown_Click(object sender, EventArgs e)
        {
            if (items.SelectedItem == null)
                return;
            int selIdx = items.SelectedIndex;
            if (selIdx == items.Items.Count-1)
                return;
            List<string> itemList = this.Items.ToList();
            var item = itemList[selIdx];
            itemList.RemoveAt(selIdx);
            itemList.Insert(selIdx + 1, item);
            for (int i = 0; i < itemList.Count(); i++)
                _sortIndex[itemList[i]] = i;
            this.Items = itemList.ToArray();
            this.items.SelectedIndex = selIdx + 1; 
        }

        /// <summary>
        /// Rank of each string ever shown; the Items setter sorts by it and adds entries for new
        /// strings.
        /// </summary>
        Dictionary<string, int> _sortIndex = new Dictionary<string, int>();

        private void resetSortOrder_Click(object sender, EventArgs e)
        {
            if (UnsortedItems == null)
                return;
            for (int i = 0; i < UnsortedItems.Length; i++)
                _sortIndex[UnsortedItems[i]] = i;
            this.Items = UnsortedItems;
        }
    }
}
