using System;
using System.Collections;
using System.Windows.Forms;
using GeomProxy;

namespace Edit
{
    /// <summary>
    /// The nodes selected in the explorer's tree, in the order they were selected. Nodes carry
    /// EntityNet tags; every change raises SelectionChanged.
    /// </summary>
    public class TreeNodesSelectionSet
    {
        public delegate void TreeNodesSelectionSetEvent();
        public event TreeNodesSelectionSetEvent SelectionChanged;

        private TreeView m_treeView;
        private ArrayList m_nodes = new ArrayList();

        public TreeNodesSelectionSet(TreeView treeView)
        {
            m_treeView = treeView;
        }

        public int Count
        {
            get { return m_nodes.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_nodes.GetEnumerator();
        }

        public int IndexOf(TreeNode node)
        {
            return m_nodes.IndexOf(node);
        }

        /// <summary>
        /// The first selected node, or null when nothing is selected.
        /// </summary>
        public TreeNode GetFirstSafe()
        {
            if (m_nodes.Count == 0)
            {
                return null;
            }
            return (TreeNode)m_nodes[0];
        }

        public void Add(TreeNode node)
        {
            if (node == null || m_nodes.Contains(node))
            {
                return;
            }
            m_nodes.Add(node);
            OnSelectionChanged();
        }

        public void Remove(TreeNode node)
        {
            m_nodes.Remove(node);
            OnSelectionChanged();
        }

        public void Clear()
        {
            m_nodes.Clear();
            OnSelectionChanged();
        }

        /// <summary>
        /// Adds every node of the collection, and with bDeep their descendants too.
        /// </summary>
        public void AddAll(TreeNodeCollection nodes, bool bDeep)
        {
            foreach (TreeNode node in nodes)
            {
                if (!m_nodes.Contains(node))
                {
                    m_nodes.Add(node);
                }
                if (bDeep)
                {
                    AddAll(node.Nodes, true);
                }
            }
            OnSelectionChanged();
        }

        /// <summary>
        /// Adds the nodes shown in the tree from the pivot to the clicked node, both included, in
        /// either direction. Nodes inside collapsed branches are not shown, so not added.
        /// </summary>
        public void Expand(TreeNode clicked, TreeNode pivot)
        {
            ArrayList shown = new ArrayList();
            AddShownNodes(m_treeView.Nodes, shown);
            int from = shown.IndexOf(pivot);
            int to = shown.IndexOf(clicked);
            if (from < 0 || to < 0)
            {
                Add(clicked);
                return;
            }
            for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++)
            {
                if (!m_nodes.Contains(shown[i]))
                {
                    m_nodes.Add(shown[i]);
                }
            }
            OnSelectionChanged();
        }

        private static void AddShownNodes(TreeNodeCollection nodes, ArrayList shown)
        {
            foreach (TreeNode node in nodes)
            {
                shown.Add(node);
                if (node.IsExpanded)
                {
                    AddShownNodes(node.Nodes, shown);
                }
            }
        }

        /// <summary>
        /// The EntityNet tags of the selected nodes, in selection order.
        /// </summary>
        public ArrayList GetSelectedSceneItems()
        {
            ArrayList items = new ArrayList();
            foreach (TreeNode node in m_nodes)
            {
                EntityNet entity = node.Tag as EntityNet;
                if (entity != null)
                {
                    items.Add(entity);
                }
            }
            return items;
        }

        public bool IsMultipleLayers()
        {
            string layer = null;
            foreach (EntityNet entity in GetSelectedSceneItems())
            {
                string entityLayer = ((SceneItemManaged)entity).GetLayerName();
                if (layer != null && layer != entityLayer)
                {
                    return true;
                }
                layer = entityLayer;
            }
            return false;
        }

        /// <summary>
        /// The type shared by the selected items, "Multiple" when they differ, "" for none.
        /// </summary>
        public string GetObjectsType()
        {
            string type = null;
            foreach (EntityNet entity in GetSelectedSceneItems())
            {
                string entityType = ((SceneItemManaged)entity).GetModelItemType();
                if (type != null && type != entityType)
                {
                    return "Multiple";
                }
                type = entityType;
            }
            return type ?? "";
        }

        /// <summary>
        /// True when every selected item is empty.
        /// </summary>
        public bool IsObjectsEmpty()
        {
            foreach (EntityNet entity in GetSelectedSceneItems())
            {
                if (!((SceneItemManaged)entity).IsEmpty())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// False when a selected node lies inside the branch of another selected node, since
        /// moving both would move the inner one twice.
        /// </summary>
        public bool IsOnlyOneObjectFromEachBranchSelected()
        {
            foreach (TreeNode node in m_nodes)
            {
                for (TreeNode parent = node.Parent; parent != null; parent = parent.Parent)
                {
                    if (m_nodes.Contains(parent))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public void ShowAll(bool bShow, ViewAdapterManaged view)
        {
            ShowAll(bShow, false, view);
        }

        /// <summary>
        /// Shows or hides every selected entity, with bIncludeChildren its whole branch.
        /// </summary>
        public void ShowAll(bool bShow, bool bIncludeChildren, ViewAdapterManaged view)
        {
            foreach (EntityNet entity in GetSelectedSceneItems())
            {
                if (!((SceneItemManaged)entity).IsEmpty())
                {
                    entity.SetVisible(bShow, bIncludeChildren);
                }
            }
        }

        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged();
            }
        }
    }
}
