/*
 * Tests ManualItemOrderingControl through its child controls, found by name: the "items" list box
 * and the moveUp, moveDown and resetSortOrder buttons. Ordering gives the control the same list as
 * its unsorted and its current items. Click selects a row and then presses a button, as a user
 * would.
 */
using System.Windows.Forms;
using WindowsFormsApp1.ReportDefinitions;
using Xunit;

namespace Tests.WindowsFormsApp1
{
    public class ManualItemOrderingControlTests
    {
        static ManualItemOrderingControl Ordering(params string[] items)
        {
            // UnsortedItems is the order that reset goes back to.
            return new ManualItemOrderingControl { UnsortedItems = items, Items = items };
        }

        static ListBox List(ManualItemOrderingControl c) => (ListBox)c.Controls["items"];

        static void Click(ManualItemOrderingControl c, string button, int selected)
        {
            List(c).SelectedIndex = selected;
            ((Button)c.Controls[button]).PerformClick();
        }

        [Fact]
        public void Items_keep_their_ranks_and_new_items_come_after_known_ones()
        {
            var c = Ordering("b", "a");
            // b and a keep the order they already had, and c, which is new, goes after them.
            c.Items = new[] { "c", "a", "b" };
            Assert.Equal(new[] { "b", "a", "c" }, c.Items);
        }

        [Fact]
        public void Up_and_down_move_the_selected_item_and_keep_it_selected()
        {
            var c = Ordering("a", "b", "c");
            // Moving c up from index 2 gives a, c, b, and the selection follows c to index 1.
            // Moving a down from index 0 then gives c, a, b, and the selection follows a to index
            // 1.
            Click(c, "moveUp", 2);
            Assert.Equal(new[] { "a", "c", "b" }, c.Items);
            Assert.Equal(1, List(c).SelectedIndex);
            Click(c, "moveDown", 0);
            Assert.Equal(new[] { "c", "a", "b" }, c.Items);
            Assert.Equal(1, List(c).SelectedIndex);
            // The moved order holds when the items are set again.
            c.Items = new[] { "a", "b", "c" };
            Assert.Equal(new[] { "c", "a", "b" }, c.Items);
        }

        [Fact]
        public void Up_on_the_first_and_down_on_the_last_item_change_nothing()
        {
            var c = Ordering("a", "b", "c");
            Click(c, "moveUp", 0);
            Click(c, "moveDown", 2);
            Assert.Equal(new[] { "a", "b", "c" }, c.Items);
        }

        [Fact]
        public void Reset_restores_the_unsorted_order()
        {
            var c = Ordering("a", "b", "c");
            // Moving a down twice, first from 0 and then from 1, carries it to the end: b, c, a.
            Click(c, "moveDown", 0);
            Click(c, "moveDown", 1);
            Assert.Equal(new[] { "b", "c", "a" }, c.Items);
            ((Button)c.Controls["resetSortOrder"]).PerformClick();
            Assert.Equal(new[] { "a", "b", "c" }, c.Items);
        }
    }
}
