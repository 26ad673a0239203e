/*
 * Opens an empty model and a view on it through Store and adds entities from slash paths. On Open,
 * Explorer.Display creates the explorer window, and the private static field holding it is then
 * read back. The static helpers read and write private fields and call private methods of any
 * object by reflection. The instance helpers apply them to the opened Explorer, so Open must run
 * before them. WhenShown deals with modal dialogs by polling on a Windows Forms timer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DGKernel;
using Edit;

namespace Tests.Edit
{
    // A fresh model and view in the kernel stand-in, entities given as paths ("Hull", "Hull/Mast"),
    // and the Explorer the kernel opens on them through Explorer.Display.
    sealed class Scene : IDisposable
    {
        public readonly KModel Model;
        public readonly KView View;
        public Explorer Explorer;

        public Scene(params string[] paths)
        {
            Model = Store.GetModel(Store.OpenModel(""));
            View = Store.GetView(Store.CreateView(Model.Handle));
            foreach (string path in paths)
            {
                // For "Hull/Mast" the parent is the entity named "Hull" and the new name is
                // "Mast". A path without a slash gives -1, so the parent is null and Substring(0)
                // keeps the whole name. A parent must come earlier in paths, or the lookup throws.
                int slash = path.LastIndexOf('/');
                KEntity parent = slash < 0 ? null : this[path.Substring(0, slash)];
                // Every entity gets type 3DS, which the selection tests rely on when they check
                // the shared type.
                Store.AddEntity(Model, parent, new KEntity { Name = path.Substring(slash + 1), Type = "3DS" });
            }
        }

        /// <summary>
        /// Searches all levels by name alone, so names must be unique within a scene. First throws
        /// when no entity matches.
        /// </summary>
        public KEntity this[string name] => Model.AllEntities().First(e => e.Name == name);

        public Scene Open()
        {
            Explorer.Display(new IntPtr(Model.Handle), new IntPtr(View.Handle), 0, IntPtr.Zero);
            // Display does not return the window, so the window is read back from the private
            // static field.
            Explorer = (Explorer)typeof(Explorer).GetField("m_theExplorer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return this;
        }

        /// <summary>
        /// Only private instance fields declared on the object's own type are found. For any other
        /// field, GetField returns null and the call fails.
        /// </summary>
        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static void Set(object owner, string field, object value) =>
            owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);

        public static void Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);

        public T Get<T>(string field) => Get<T>(Explorer, field);
        public TreeView Tree => Get<TreeView>("ModelTreeView");
        public void Menu(string item) => Get<ToolStripMenuItem>(item).PerformClick();
        public void Press(string button) => Get<Button>(button).PerformClick();

        public TreeNode Node(string name) => Nodes(Tree.Nodes).First(n => n.Text == name);

        /// <summary>
        /// Flattens the tree depth-first in display order, each parent before its children, whether
        /// or not a branch is expanded.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        // Names of the nodes shown as selected, in tree order.
        public string[] Selected => Nodes(Tree.Nodes).Where(n => n.BackColor == System.Drawing.Color.Aqua).Select(n => n.Text).ToArray();

        // A click on a node with Ctrl and Shift as recorded by the tree's BeforeSelect.
        public void Click(string name, bool ctrl = false, bool shift = false)
        {
            TreeNode node = Node(name);
            Set(Explorer, "m_bControlDown", ctrl);
            Set(Explorer, "m_bShiftDown", shift);
            // Setting SelectedNode to the node that is already selected raises no selection
            // events, so the handler is called directly to act like a fresh click.
            if (Tree.SelectedNode != node)
                Tree.SelectedNode = node;
            else
                Call(Explorer, "ModelTreeView_AfterSelect", Tree, new TreeViewEventArgs(node));
        }

        // Runs action while a modal dialog of type T, opened on this thread, is shown.
        public static void WhenShown<T>(Action<T> action, Func<T, bool> match = null) where T : Form
        {
            // A modal dialog blocks the code that opens it, so the check must run from the message
            // loop the dialog pumps. The timer is therefore started before that code runs.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form;
                try
                {
                    // InvokeRequired leaves out forms owned by other threads, and Visible skips
                    // forms that are closed or not yet shown.
                    form = Application.OpenForms.OfType<T>().FirstOrDefault(f => !f.InvokeRequired && f.Visible && (match == null || match(f)));
                }
                catch (InvalidOperationException)
                {
                    return; // forms of other tests' threads opened meanwhile
                }
                if (form == null) return;
                // Stopped before the action runs, so the action runs at most once even if it opens
                // another form.
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Only the Explorer is closed here. Forms a test opens itself must be closed by that
            // test.
            Explorer?.Close();
            Explorer?.Dispose();
        }
    }
}
