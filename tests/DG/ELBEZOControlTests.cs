/*
 * Drives the ELBEZO control as a host would: each test puts it on a shown form through Shown, then
 * reads back its properties or clicks context-menu items that Item finds by name at any depth. The
 * tests share one model path in the temp directory, and derive other paths from it by appending a
 * suffix. The Model Explorer test finds the explorer among the application's open forms and closes
 * it whether or not its assertion passes. The capture-settings test reaches the settings type by
 * reflection rather than through the control.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DGKernel;
using ELBEZO;
using Xunit;

namespace Tests.DG
{
    // In the Explorer's collection: the Model Explorer test opens the one Explorer the tests of Edit use.
    [Collection("Explorer")]
    public class ELBEZOControlTests
    {
        /// <summary>
        /// Only a file name under the temp directory; other tests append ".2" or ".explorer" to it
        /// for a different model.
        /// </summary>
        static readonly string ModelPath = Path.Combine(Path.GetTempPath(), "Ship.mdg");

        // The control on a shown form, as a host embeds it.
        static ELBEZO.ELBEZO Shown(Form form, string modelPath)
        {
            // The path is set in the initializer, before the control joins the form and the form
            // is shown; the empty-model case passes "" here.
            var control = new ELBEZO.ELBEZO { ModelPath = modelPath };
            form.Controls.Add(control);
            // The form is shown so the control is on screen when a test opens its context menu at
            // a point relative to it.
            form.Show();
            return control;
        }

        /// <summary>
        /// Searches the control's whole context menu, submenus included, and returns null when no
        /// item has that name.
        /// </summary>
        static ToolStripMenuItem Item(ELBEZO.ELBEZO c, string name) => Find(c.ContextMenuStrip.Items, name);

        /// <summary>
        /// Depth first in menu order: an item is returned if its name matches, otherwise its
        /// drop-down items are searched, and FirstOrDefault skips the nulls of branches without a
        /// match. Because Select is lazy, the search stops at the first hit. Separators and other
        /// non-menu items are left out by OfType.
        /// </summary>
        static ToolStripMenuItem Find(ToolStripItemCollection items, string name) =>
            items.OfType<ToolStripMenuItem>().Select(i => i.Name == name ? i : Find(i.DropDownItems, name)).FirstOrDefault(i => i != null);

        [Fact]
        public void Embedded_with_a_model_path_the_control_shows_that_model_and_opens_its_menu()
        {
            using (var form = new Form())
            using (var empty = new Form())
            {
                var c = Shown(form, ModelPath);
                Assert.Equal(ModelPath, c.ModelPath);
                c.ContextMenuStrip.Show(c, new Point(10, 10));
                Assert.True(c.ContextMenuStrip.Visible);
                // Closed before the second control is tried, so its Visible check below is not
                // affected by the first menu.
                c.ContextMenuStrip.Close();

                // Without a model the menu does not open.
                var e = Shown(empty, "");
                e.ContextMenuStrip.Show(e, new Point(10, 10));
                Assert.False(e.ContextMenuStrip.Visible);
            }
        }

        [Fact]
        public void Render_options_set_by_the_host_or_the_menu_read_back()
        {
            using (var form = new Form())
            {
                var c = Shown(form, ModelPath);
                // The host's values are set before ModelPath changes, so the reads that follow
                // show that a new path leaves them as set.
                c.RenderSolid = false;
                c.ShowGlobalAxes = true;
                c.ModelPath = ModelPath + ".2";
                Assert.False(c.RenderSolid);
                Assert.True(c.ShowGlobalAxes);
                Assert.Equal(ModelPath + ".2", c.ModelPath);

                // The host turned RenderSolid off; the Surface item turns it back on and clears
                // the wireframe check.
                Item(c, "renderSurface").PerformClick();
                Assert.True(c.RenderSolid);
                Assert.False(Item(c, "renderWireFrame").Checked);
                // Toggles the axes the host switched on, so they read back off.
                Item(c, "showGlobalFrame").PerformClick();
                Assert.False(c.ShowGlobalAxes);
            }
        }

        // The design view's capture settings: the background colour as written reads back.
        [Fact]
        public void Capture_settings_read_back_the_background_colour_they_write()
        {
            // The settings type is found by its full name in the control's assembly and built with
            // its parameterless constructor.
            var settings = typeof(ELBEZO.ELBEZO).Assembly.GetType("ELBEZO.SettingsCapture");
            object capture = System.Activator.CreateInstance(settings);
            // GetColorString is a static method of the base type (null target), given the colour
            // and a flag; the string it returns is what Set receives under the key ColorBackgr.
            object written = settings.BaseType.GetMethod("GetColorString").Invoke(null, new object[] { Color.FromArgb(255, 127, 0), false });
            settings.GetMethod("Set").Invoke(capture, new[] { "ColorBackgr", written });
            // Compared through ToArgb because Color equality also weighs name and known-colour
            // state, so a colour parsed from a string can differ from one made by FromArgb with
            // the same channels.
            Assert.Equal(Color.FromArgb(255, 127, 0).ToArgb(), ((Color)settings.GetField("m_clrBackgr").GetValue(capture)).ToArgb());
        }

        [Fact]
        public void A_menu_command_raises_MenuEvent_and_a_cancel_stops_it()
        {
            using (var form = new Form())
            {
                var c = Shown(form, ModelPath);
                MenuCommand? raised = null;
                bool cancel = true;
                // The handler reads the captured cancel on every raise, so one subscription
                // cancels the first click and lets the second through.
                c.MenuEvent += (s, e) => { raised = e.Command; e.Cancel = cancel; };

                // Cancelled, New Overlay leaves the standard menu.
                Item(c, "editNewOverlay").PerformClick();
                Assert.Equal(MenuCommand.editNewOverlay, raised);
                // With searchAllChildren false only the top level is searched, so the overlay
                // menu's first item is not present there.
                Assert.Empty(c.ContextMenuStrip.Items.Find("miNewStrip", false));

                // Let through, it opens the overlay editor's menu, whose Exit brings the standard one back.
                cancel = false;
                Item(c, "editNewOverlay").PerformClick();
                // The overlay editor's menu replaces the standard one, so its item comes first.
                Assert.Equal("miNewStrip", c.ContextMenuStrip.Items[0].Name);
                Item(c, "miExit").PerformClick();
                Assert.Equal("renderSurface", c.ContextMenuStrip.Items[0].Name);
            }
        }

        [Fact]
        public void Model_Explorer_opens_the_explorer_on_the_control_s_model()
        {
            string path = ModelPath + ".explorer";
            // The model at the derived path gets a top-level entity (null parent) named Hull
            // before the control opens it, so the explorer has a node to list.
            Store.AddEntity(Store.GetModel(Store.OpenModel(path)), null, new KEntity { Name = "Hull", Type = "3DS" });
            using (var form = new Form())
            {
                var c = Shown(form, path);
                Item(c, "launchModelExplorer").PerformClick();
                // Exactly one visible Explorer must be open; the "Explorer" collection keeps the
                // other tests that open one from running alongside.
                Form explorer = Application.OpenForms.OfType<global::Edit.Explorer>().Single(f => f.Visible);
                try
                {
                    // Find with true searches nested controls, and [0] throws if the tree is not
                    // there.
                    var tree = (TreeView)explorer.Controls.Find("ModelTreeView", true)[0];
                    Assert.Contains("Hull", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                finally
                {
                    // Closed in finally so a failed assertion does not leave the window open for
                    // later tests.
                    explorer.Close();
                }
            }
        }
    }
}
