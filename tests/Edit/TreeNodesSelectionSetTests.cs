/*
 * Builds a two-level TreeView by hand from the kernel model's entities and checks
 * TreeNodesSelectionSet on it. The tests cover range selection between a pivot and a clicked node,
 * the rule against selecting a node together with its ancestor, and the shared type and layer of a
 * selection. Each node carries its EntityNet in Tag, and Names reads the selection back as names
 * through GetSelectedSceneItems.
 */
using System.Linq;
using System.Windows.Forms;
using Edit;
using GeomProxy;
using Xunit;

namespace Tests.Edit
{
    // The rules of the explorer's selection set, on a tree of the kernel stand-in's entities.
    [Collection("Explorer")]
    public class TreeNodesSelectionSetTests
    {
        // A{A1, A2}, B, C{C1}: A expanded, C collapsed; nodes tagged with their entities.
        static TreeView Tree(Scene s)
        {
            var tree = new TreeView();
            var model = new ModelNet(s.Model.Handle);
            // Only roots and their direct children are added, so deeper entities never appear in
            // this tree.
            for (int i = 0; i < model.GetEntityCount(); i++)
            {
                EntityNet entity = model.GetEntity(i);
                TreeNode node = tree.Nodes.Add(((SceneItemManaged)entity).GetName());
                node.Tag = entity;
                for (int j = 0; j < entity.GetChildCount(); j++)
                {
                    EntityNet child = entity.GetChild(j);
                    node.Nodes.Add(((SceneItemManaged)child).GetName()).Tag = child;
                }
            }
            // Only the first root is expanded, so C1 stays hidden, which the pivot case in the
            // first test depends on.
            tree.Nodes[0].Expand();
            return tree;
        }

        static TreeNode N(TreeView tree, string name) => Scene.Nodes(tree.Nodes).First(n => n.Text == name);
        static string[] Names(TreeNodesSelectionSet set) => set.GetSelectedSceneItems().Cast<SceneItemManaged>().Select(e => e.GetName()).ToArray();

        [Fact]
        public void Expand_adds_the_shown_nodes_between_pivot_and_clicked_in_either_direction()
        {
            using (var s = new Scene("A", "A/A1", "A/A2", "B", "C", "C/C1"))
            {
                TreeView tree = Tree(s);
                var set = new TreeNodesSelectionSet(tree);
                // The pivot C lies below the clicked A1, yet the result still lists the shown
                // nodes from A1 down to C in tree order.
                set.Expand(N(tree, "C"), N(tree, "A1"));
                Assert.Equal(new[] { "A1", "A2", "B", "C" }, Names(set));

                set.Clear();
                // A is expanded, so its children lie between A and B and are included.
                set.Expand(N(tree, "A"), N(tree, "B"));
                Assert.Equal(new[] { "A", "A1", "A2", "B" }, Names(set));

                // A pivot inside a collapsed branch is not shown: only the clicked node is added.
                set.Clear();
                set.Expand(N(tree, "B"), N(tree, "C1"));
                Assert.Equal(new[] { "B" }, Names(set));
            }
        }

        [Fact]
        public void Only_one_object_from_each_branch_fails_when_a_node_and_its_ancestor_are_both_selected()
        {
            using (var s = new Scene("A", "A/A1", "A/A2", "B", "C", "C/C1"))
            {
                TreeView tree = Tree(s);
                var set = new TreeNodesSelectionSet(tree);
                // An empty set passes the rule.
                Assert.True(set.IsOnlyOneObjectFromEachBranchSelected());
                set.Add(N(tree, "A1"));
                set.Add(N(tree, "A2"));
                set.Add(N(tree, "C"));
                // The siblings A1 and A2 pass together with C, which is unrelated to them.
                Assert.True(set.IsOnlyOneObjectFromEachBranchSelected());
                set.Add(N(tree, "A"));
                // Adding A, the parent of A1 and A2, breaks the rule.
                Assert.False(set.IsOnlyOneObjectFromEachBranchSelected());
            }
        }

        [Fact]
        public void Type_and_layers_of_the_selection_are_shared_or_multiple()
        {
            using (var s = new Scene("A", "B", "C"))
            {
                // Only B's type and C's layer differ from what the scene gives every entity.
                s["B"].Type = "SOR";
                s["C"].Layer = "Deck";
                TreeView tree = Tree(s);
                var set = new TreeNodesSelectionSet(tree);
                // With nothing selected, the type is an empty string.
                Assert.Equal("", set.GetObjectsType());
                set.Add(N(tree, "A"));
                set.Add(N(tree, "C"));
                // A and C share type 3DS even though their layers differ.
                Assert.Equal("3DS", set.GetObjectsType());
                Assert.True(set.IsMultipleLayers());
                set.Remove(N(tree, "C"));
                set.Add(N(tree, "B"));
                // A is 3DS and B is SOR, which gives Multiple. Both keep the default layer, so the
                // selection has a single layer.
                Assert.Equal("Multiple", set.GetObjectsType());
                Assert.False(set.IsMultipleLayers());
                Assert.False(set.IsObjectsEmpty());
            }
        }
    }
}
