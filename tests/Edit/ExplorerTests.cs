/*
 * Tests for the Model Explorer form. Each test builds a `Scene` from entity paths, where
 * "Hull/Mast" puts Mast under Hull. Any state the explorer must see when it opens, such as a
 * current entity, a type, a shape or a view editor, is set before `Open`. The test then acts
 * through the explorer's named controls, menu items and event handlers. Most tests check both the
 * kernel model and the TreeView, because each action has to change the model and keep the nodes
 * matching it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DGKernel;
using Edit;
using GeomProxy;
using Xunit;

namespace Tests.Edit
{
    // The Model Explorer's jobs, opened by the kernel through Explorer.Display on a model of the
    // kernel stand-in, and the model read back.
    [Collection("Explorer")]
    public class ExplorerTests
    {
        /// <summary>
        /// Only roots are top-level nodes, and Mast appears once, under Hull. The expected icons
        /// are 0 for Hull, a plain entity that is not current, and 3 for Tank, which is a current
        /// SOR.
        /// </summary>
        [Fact]
        public void The_tree_shows_the_entities_with_their_children_and_the_current_icon()
        {
            using (var s = new Scene("Hull", "Hull/Mast", "Tank"))
            {
                s["Tank"].Type = "SOR";
                s["Tank"].Current = true;
                s.Open();
                Assert.Equal(new[] { "Hull", "Tank" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Mast", s.Node("Hull").Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal(0, s.Node("Hull").ImageIndex);
                Assert.Equal(3, s.Node("Tank").ImageIndex);
            }
        }

        /// <summary>
        /// Runs the real path from the control: a builder and an ELBEZO control share one model
        /// file under the temp folder, and the menu item opens an Explorer.
        /// </summary>
        [Fact]
        public void Opened_from_the_control_s_menu_the_explorer_follows_the_model_s_structure_until_closed()
        {
            string path = Path.Combine(Path.GetTempPath(), "Ship.mdg.events");
            var builder = new StdShapeBuilderManaged(new ModelNet(Store.OpenModel(path)), false);
            using (var form = new Form())
            {
                var control = new ELBEZO.ELBEZO { ModelPath = path };
                form.Controls.Add(control);
                form.Show();
                // The menu item is found by its Name, not its text, and clicked without opening
                // the menu.
                control.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Name == "launchModelExplorer").PerformClick();
                // `Single` with `Visible` requires exactly one shown Explorer among the open
                // forms.
                Explorer explorer = Application.OpenForms.OfType<Explorer>().Single(f => f.Visible);
                TreeView tree = Scene.Get<TreeView>(explorer, "ModelTreeView");
                // The name is set before `Box` so the box built next is called Deck, and the
                // tree's last root must then show it.
                builder.SetObjectName("Deck");
                builder.Box(1, 2, 3);
                Assert.Equal("Deck", tree.Nodes.Cast<TreeNode>().Last().Text);
                explorer.Close();
                // There is no assertion here: after `Close`, building into the same model must
                // still succeed without the closed explorer throwing.
                builder.Box(1, 2, 3);
            }
        }

        /// <summary>
        /// Worked trace: clicking B selects {B}. Shift-clicking D takes the range B..C..D over the
        /// roots, and E stays out because it is D's child. Ctrl-clicking A adds A, and
        /// Ctrl-clicking C removes it again. A plain click on B resets the selection to {B}.
        /// </summary>
        [Fact]
        public void Click_Ctrl_Shift_and_A_select_nodes_and_the_view_is_told()
        {
            using (var s = new Scene("A", "B", "C", "D", "D/E").Open())
            {
                s.Click("B");
                Assert.Equal(new[] { "B" }, s.Selected);
                s.Click("D", shift: true);
                Assert.Equal(new[] { "B", "C", "D" }, s.Selected);
                s.Click("A", ctrl: true);
                Assert.Equal(new[] { "A", "B", "C", "D" }, s.Selected);
                // The view's entities follow the node selection, not just the tree.
                Assert.True(s["A"].Selected && s["C"].Selected && !s["E"].Selected);
                s.Click("C", ctrl: true);
                Assert.Equal(new[] { "A", "B", "D" }, s.Selected);
                s.Click("B");
                Assert.Equal(new[] { "B" }, s.Selected);
                Assert.False(s["A"].Selected);

                // The handler is called directly with the tree as sender. The A key selects every
                // node, child E included.
                Scene.Call(s.Explorer, "ModelTreeView_KeyDown", s.Tree, new KeyEventArgs(Keys.A));
                Assert.Equal(new[] { "A", "B", "C", "D", "E" }, s.Selected);
            }
        }

        [Fact]
        public void Rename_changes_the_entity_and_its_node_and_a_blank_name_is_refused()
        {
            using (var s = new Scene("Hull").Open())
            {
                s.Click("Hull");
                TextBox name = s.Get<TextBox>("tbName");
                name.Text = "Keel";
                // A '\r' key press commits the name to both the entity and its node.
                Scene.Call(s.Explorer, "OnName_KeyPress", name, new KeyPressEventArgs('\r'));
                Assert.Equal("Keel", s.Model.Entities[0].Name);
                Assert.Equal("Keel", s.Tree.Nodes[0].Text);

                // A name of only a space is rejected on Leave, and entity and node keep "Keel".
                name.Text = " ";
                Scene.Call(s.Explorer, "OnName_Leave", name, System.EventArgs.Empty);
                Assert.Equal("Keel", s.Model.Entities[0].Name);
                Assert.Equal("Keel", s.Tree.Nodes[0].Text);
            }
        }

        /// <summary>
        /// Unchecking Visible affects only the selected A and B. A1 stays visible, unlike with the
        /// Branch Hide menu.
        /// </summary>
        [Fact]
        public void Visible_hides_the_selected_entities_but_not_their_children()
        {
            using (var s = new Scene("A", "A/A1", "B", "C").Open())
            {
                s.Click("A");
                s.Click("B", ctrl: true);
                s.Get<CheckBox>("cbVisible").Checked = false;
                Assert.False(s["A"].Visible || s["B"].Visible);
                Assert.True(s["A1"].Visible && s["C"].Visible);
            }
        }

        [Fact]
        public void Show_Local_Frame_shows_the_frames_of_the_selected_entities()
        {
            using (var s = new Scene("A", "B", "C").Open())
            {
                s.Click("A");
                s.Click("C", ctrl: true);
                // Checking the box turns on the frames of both selected entities, A and C. B was
                // never selected and stays off.
                s.Get<CheckBox>("cbShowLocalFrame").Checked = true;
                Assert.True(s["A"].FrameVisible && s["C"].FrameVisible);
                Assert.False(s["B"].FrameVisible);
            }
        }

        [Fact]
        public void Set_Current_toggles_the_current_entity_with_or_without_a_model_editor()
        {
            using (var s = new Scene("A", "B").Open())
            {
                s.Click("B");
                // The button caption depends on whether the selected entity is current.
                Assert.Equal("Set current", s.Get<Button>("bnSetCurrent").Text);
                s.Press("bnSetCurrent");
                Assert.True(s["B"].Current);
                // Once B is current, its node changes to icon 1.
                Assert.Equal(1, s.Node("B").ImageIndex);
                // B is clicked again to refresh the caption from its new current state.
                s.Click("B");
                Assert.Equal("Make not current", s.Get<Button>("bnSetCurrent").Text);
                s.Press("bnSetCurrent");
                Assert.False(s["B"].Current);
            }
            // The view has a native editor: the editor makes the entity current.
            using (var s = new Scene("A", "B"))
            {
                // The editor handle is set before `Open` so the explorer sees it. Making A current
                // then also leaves B not current.
                s.View.EditorWnd = 77;
                s.Open();
                s.Click("A");
                s.Press("bnSetCurrent");
                Assert.True(s["A"].Current);
                Assert.False(s["B"].Current);
            }
        }

        [Fact]
        public void Go_To_points_the_view_at_the_entity()
        {
            using (var s = new Scene("A", "B").Open())
            {
                s.Click("B");
                s.Press("bnGoTo");
                // `Same` checks that the view is pointed at the very entity object, not a copy.
                Assert.Same(s["B"], s.View.Target);
            }
        }

        [Fact]
        public void Up_and_Down_move_the_entity_among_its_siblings_and_keep_it_selected()
        {
            using (var s = new Scene("A", "B", "C", "C/C1", "C/C2").Open())
            {
                s.Click("B");
                // B moves from index 1 to 0 in both the model and the tree, and stays selected.
                s.Press("bnUp");
                Assert.Equal(new[] { "B", "A", "C" }, s.Model.Entities.Select(e => e.Name));
                Assert.Equal(new[] { "B", "A", "C" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "B" }, s.Selected);
                // Pressing Up on the first sibling changes nothing.
                s.Press("bnUp");
                Assert.Equal(new[] { "B", "A", "C" }, s.Model.Entities.Select(e => e.Name));

                // The children are expanded before C1 is clicked.
                s.Tree.ExpandAll();
                s.Click("C1");
                // Moving C1 down swaps it with C2 inside C only.
                s.Press("bnDown");
                Assert.Equal(new[] { "C2", "C1" }, s["C"].Children.Select(e => e.Name));
            }
        }

        [Fact]
        public void Position_and_Orientation_translates_rotates_resets_and_sets_the_origin()
        {
            using (var s = new Scene("A", "B").Open())
            {
                s.Click("A");
                s.Press("btnPosition");
                PositionAndOrientationForm form = s.Get<PositionAndOrientationForm>("m_poForm");
                Set(form, "tbTranslateX", 1);
                Set(form, "tbTranslateY", 2);
                Set(form, "tbTranslateZ", 3);
                // A 90° turn about Z gives Axes[0,1] = 1 and Axes[1,0] = −1, compared to 9
                // decimals.
                Set(form, "tbAngle", 90);
                Scene.Get<RadioButton>(form, "rbAxisZ").Checked = true;
                Scene.Get<Button>(form, "btnApply").PerformClick();
                Assert.Equal(new double[] { 1, 2, 3 }, s["A"].Origin);
                Assert.Equal(1, s["A"].Axes[0, 1], 9);
                Assert.Equal(-1, s["A"].Axes[1, 0], 9);

                // The reset brings back the identity axes and leaves the origin (1, 2, 3) alone.
                Scene.Get<Button>(form, "btnResetOrientation").PerformClick();
                Assert.Equal(new double[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } }, s["A"].Axes);

                // Translation and angle are zeroed so that this Apply changes only the origin. X
                // becomes 7 while Y and Z keep 2 and 3. B was not selected and stays at the zero
                // origin.
                Set(form, "tbTranslateX", 0);
                Set(form, "tbTranslateY", 0);
                Set(form, "tbTranslateZ", 0);
                Set(form, "tbAngle", 0);
                Set(form, "tbOriginX", 7);
                Scene.Get<Button>(form, "btnApply").PerformClick();
                Assert.Equal(new double[] { 7, 2, 3 }, s["A"].Origin);
                Assert.Equal(new double[] { 0, 0, 0 }, s["B"].Origin);
                form.Close();
            }
        }

        /// <summary>
        /// Writes the value with four decimals, for example 90 as "90.0000", using the current
        /// culture's format.
        /// </summary>
        static void Set(Form form, string box, double value) => Scene.Get<TextBox>(form, box).Text = value.ToString("0.0000");

        [Fact]
        public void Delete_removes_the_selected_entities_from_the_model_and_the_tree()
        {
            using (var s = new Scene("A", "A/A1", "B", "C").Open())
            {
                s.Tree.ExpandAll();
                s.Click("A");
                // Ctrl-click adds A1 and C to the selection, so the child is selected as well as
                // its parent.
                s.Click("A1", ctrl: true);
                s.Click("C", ctrl: true);
                s.Menu("deleteToolStripMenuItem");
                // Only B is left, both among all entities and among the nodes. Deleting also marks
                // the model as modified.
                Assert.Equal(new[] { "B" }, s.Model.AllEntities().Select(e => e.Name));
                Assert.Equal(new[] { "B" }, Scene.Nodes(s.Tree.Nodes).Select(n => n.Text));
                Assert.True(s.Model.Modified);
            }
        }

        [Fact]
        public void Detach_moves_a_child_to_the_top_of_the_model()
        {
            using (var s = new Scene("A", "A/A1", "B").Open())
            {
                s.Tree.ExpandAll();
                s.Click("A1");
                s.Menu("detachToolStripMenuItem");
                // A1 leaves A and is added as the last root, after B, in both the model and the
                // tree.
                Assert.Equal(new[] { "A", "B", "A1" }, s.Model.Entities.Select(e => e.Name));
                Assert.Equal(new[] { "A", "B", "A1" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void Join_puts_the_current_entity_under_the_selected_one_and_Join_to_cur_the_other_way()
        {
            using (var s = new Scene("A", "B", "C"))
            {
                // A is made current before `Open`, since Join works with the current entity.
                s["A"].Current = true;
                s.Open();
                s.Click("B");
                s.Menu("joinToolStripMenuItem");
                // Join puts the current entity A under the selected B, and B's node then holds A's
                // node.
                Assert.Same(s["B"], s["A"].Parent);
                Assert.Equal("A", s.Node("B").Nodes[0].Text);

                s.Click("C");
                // Join to current works the other way: the selected C goes under the current A.
                s.Menu("joinToCurToolStripMenuItem");
                Assert.Same(s["A"], s["C"].Parent);
            }
        }

        [Fact]
        public void Subtract_takes_the_current_entity_away_from_the_selected_one()
        {
            using (var s = new Scene("Hull", "Hole"))
            {
                s["Hole"].Current = true;
                s["Hull"].Shape = "Box";
                s.Open();
                // Subtracting the current Hole from itself must leave both entities in place.
                s.Click("Hole");
                s.Menu("subtractToolStripMenuItem");
                Assert.Equal(2, s.Model.Entities.Count);

                s.Click("Hull");
                s.Menu("subtractToolStripMenuItem");
                // Hole is consumed: it disappears from the model and the tree, and Hull's shape
                // records "Box - Hole".
                Assert.Equal(new[] { "Hull" }, s.Model.Entities.Select(e => e.Name));
                Assert.Equal("Box - Hole", s["Hull"].Shape);
                Assert.Equal(new[] { "Hull" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void Clone_adds_a_copy_of_the_entity_and_its_children_beside_it()
        {
            using (var s = new Scene("A", "A/A1", "B").Open())
            {
                s["A"].Origin = new double[] { 1, 2, 3 };
                s.Click("A");
                // The copy is inserted at index 1, right after A. It is a different object with
                // A's origin and a copy of child A1, and the tree gets a third root.
                s.Menu("replicateToolStripMenuItem");
                Assert.Equal(new[] { "A", "A", "B" }, s.Model.Entities.Select(e => e.Name));
                KEntity copy = s.Model.Entities[1];
                Assert.NotSame(s.Model.Entities[0], copy);
                Assert.Equal(new double[] { 1, 2, 3 }, copy.Origin);
                Assert.Equal("A1", copy.Children.Single().Name);
                Assert.Equal(3, s.Tree.Nodes.Count);
            }
        }

        [Fact]
        public void New_Object_builds_the_shape_chosen_in_the_dialog_into_the_model_and_the_tree()
        {
            using (var s = new Scene("A").Open())
            {
                // The handler is registered before the menu opens the dialog, and clicks OK with
                // the dialog's default cylinder choice.
                Scene.WhenShown<NewStandardObjectForm>(dialog => Scene.Get<Button>(dialog, "btnOK").PerformClick());
                s.Menu("newObjectMainMnuItem");
                KEntity cylinder = s.Model.Entities.Last();
                Assert.Equal("New cylinder", cylinder.Name);
                Assert.Equal("Cylinder", cylinder.Shape);
                Assert.Equal(new[] { "A", "New cylinder" }, s.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void Clear_All_shows_only_with_the_kernel_debugger_and_empties_the_model()
        {
            using (var s = new Scene("A", "B").Open())
            {
                // Without the debugger flag the item is hidden.
                Assert.False(s.Get<ToolStripMenuItem>("miActionClearAll").Visible);
            }
            // `Store.Debugger` is static. It is reset in `finally` so later tests, which run one
            // after another, see it false even if an assertion here fails.
            Store.Debugger = true;
            try
            {
                using (var s = new Scene("A", "A/A1", "B").Open())
                {
                    // `Available` reads the item's own setting. `Visible` is also false while the
                    // menu holding the item is not shown.
                    Assert.True(s.Get<ToolStripMenuItem>("miActionClearAll").Available);
                    s.Menu("miActionClearAll");
                    // Clearing removes every root, child A1 along with them, from both the model
                    // and the tree.
                    Assert.Empty(s.Model.Entities);
                    Assert.Equal(0, s.Tree.Nodes.Count);
                }
            }
            finally
            {
                Store.Debugger = false;
            }
        }

        [Fact]
        public void Branch_Hide_and_Show_take_the_children_along()
        {
            using (var s = new Scene("A", "A/A1", "B").Open())
            {
                s.Click("A");
                // Branch Hide takes the child A1 along with A, and Branch Show brings both back. B
                // is untouched.
                s.Menu("hideToolStripMenuItem");
                Assert.False(s["A"].Visible || s["A1"].Visible);
                Assert.True(s["B"].Visible);
                s.Menu("showToolStripMenuItem");
                Assert.True(s["A"].Visible && s["A1"].Visible);
            }
        }

        [Fact]
        public void Selection_Select_All_and_Clear_Selection()
        {
            using (var s = new Scene("A", "A/A1", "B").Open())
            {
                // Select All includes the child A1, listed after its parent.
                s.Menu("selectAllToolStripMenuItem");
                Assert.Equal(new[] { "A", "A1", "B" }, s.Selected);
                s.Menu("clearSelectionToolStripMenuItem");
                Assert.Empty(s.Selected);
                // With nothing selected, the entity controls are disabled.
                Assert.False(s.Get<GroupBox>("EntityControlsGroupBox").Enabled);
            }
        }

        [Fact]
        public void View_Hide_All_and_Show_All_change_every_entity()
        {
            using (var s = new Scene("A", "A/A1", "B").Open())
            {
                s.Menu("hideAllToolStripMenuItem");
                // `AllEntities` also walks the children, so A1 is checked too.
                Assert.All(s.Model.AllEntities(), e => Assert.False(e.Visible));
                s.Menu("showAllToolStripMenuItem");
                Assert.All(s.Model.AllEntities(), e => Assert.True(e.Visible));
            }
        }
    }
}
