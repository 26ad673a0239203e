/*
 * Presents a model's entity hierarchy in a tree view, keeps a multi-node selection set, and shows
 * and edits the selected entity's layer, name, geometry type, visibility, local frame, current
 * state and sibling order. Static Display creates the window from native model and view handles,
 * or reactivates the visible one. Showing the window runs OnFormLoad, which links the editor to
 * the model and view, fills the tree and refreshes the side panel. A click passes through
 * BeforeSelect, which records modifier keys, then AfterSelect and ProcessSelection, which update
 * the selection set, its colours and the owner, and then the side panel is refreshed. Menu and
 * button actions call ModelEditorManaged, the model or the view adapter, then rebuild the tree and
 * redraw. Position form edits clear the static fEnableUpdateOnModelChange flag while they run, so
 * OnEvent does not rebuild the tree in the middle of a batch.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeomProxy;

namespace Edit
{
    /// <summary>
    /// Shows tree structure of each model section, gives ability to view and
    /// execute common TEE operations on selected section and shows specific
    /// information based on selected section geometry type.
    /// </summary>
    public class Explorer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Block notifications while page is updating
        /// </summary>
        private bool m_bWorkingUpdatePage;
        /// <summary>
        /// GetImageIndex uses each member's ordinal: ordinal * 2 is the plain image and ordinal * 2
        /// + 1 is the current-item image in ModelExplorerTreeViewImageList. The 15 members
        /// therefore map onto images 0 to 29, and the order here must match the image list.
        /// eUnknown is negative so that no image is chosen for it.
        /// </summary>
        private enum EItemType
        {
            e3DS,
            eSOR,
            eMesh,
            ePointArray,
            eLabel3D,
            eSegmentStrip,
            eViewPoint,
            eLineSection,
            eOverlay,
            eMeasurement,
            eBRep,
            eBRepText,
            eBRepChar,
            eSmartLabel,
            eKcBRep,
            
            eUnknown = -1,
        }

        /// <summary>
        /// Owns the two ImageList components created in InitializeComponent. Dispose releases them.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Display reuses this instance while it is visible, and OnEvent refreshes it.
        /// OnFormClosing sets it back to null when a model was attached.
        /// </summary>
        private static Explorer m_theExplorer;

        //helper members
        private ModelNet m_model;
        /// <summary>
        /// The constructor creates a default adapter. AttachView or Display can replace it, and
        /// AttachView can set it to null, which is why most users test it first.
        /// </summary>
        private ViewAdapterManaged m_viewAdaptor;
        /// <summary>
        /// The constructor creates a default editor, which AttachModelEditor can replace. The
        /// editor is linked to the view whenever both are set.
        /// </summary>
        private ModelEditorManaged m_modelEditor;

        //selected item block
        private TreeNode m_SelectedNode;
        /// <summary>
        /// Entity of the most recently selected node, and the source for every control in the side
        /// panel. ClearSelection, and therefore every tree rebuild, resets it to null.
        /// </summary>
        private EntityNet m_SelectedItem;

        System.Windows.Forms.SplitContainer TreeViewAndControlsSplitContainer;
        private System.Windows.Forms.TreeView ModelTreeView;
        private System.Windows.Forms.ImageList ModelExplorerTreeViewImageList;

        private System.Windows.Forms.MenuStrip mExplorerMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detachToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem joinToCurToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem subtractToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem replicateToolStripMenuItem;

		private System.Windows.Forms.GroupBox EntityControlsGroupBox;
		private System.Windows.Forms.Button bnGoTo;
		private System.Windows.Forms.Button bnSetCurrent;
		private System.Windows.Forms.CheckBox cbShowLocalFrame;
		private System.Windows.Forms.CheckBox cbVisible;
		private System.Windows.Forms.Label lblLayer;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblGeomType;
		private System.Windows.Forms.Label lblChangePosition;
		private System.Windows.Forms.Label lblLayerValue;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label lblGeomTypeValue;
		private System.Windows.Forms.Button bnDown;
		private System.Windows.Forms.Button bnUp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem newObjectMainMnuItem;
		/// <summary>
		/// Set only by ModelTreeView_BeforeSelect and reset by ProcessSelection. Each flag
		/// therefore describes only the selection change currently in progress.
		/// </summary>
		private bool m_bControlDown;
		private bool m_bShiftDown;
		/// <summary>
		/// Set while ProcessSelection itself changes ModelTreeView.SelectedNode. The AfterSelect
		/// event raised by that change then returns at once instead of re-entering the selection
		/// logic.
		/// </summary>
		private bool m_bWorking;
        /// <summary>
        /// Static copy of the instance image list, assigned in the constructor. The most recently
        /// constructed Explorer supplies it.
        /// </summary>
        public static ImageList g_EditPolygonPanelImageList;
        /// <summary>
        /// Pivot for Shift range selection: the node passed to ProcessSelection by the last
        /// selection that completed.
        /// </summary>
        private TreeNode m_nodePrevSelection;
        /// <summary>
        /// Multi-node selection over ModelTreeView. Every panel query about selection count, layers
        /// and object type goes through it.
        /// </summary>
        private TreeNodesSelectionSet m_selection;
        private System.Windows.Forms.Button btnPosition;
        /// <summary>
        /// Read from the view context by UpdateNotify. When false, NotifyOwnerSelectionChanged
        /// sends nothing to the view adapter.
        /// </summary>
        private bool m_bNotify;
        private PositionAndOrientationForm m_poForm;
        public System.Windows.Forms.ImageList EditPolygonPanelImageList;
        /// <summary>
        /// Client ID passed to Display. OnFormClosing uses it to unregister from the model's
        /// notifications.
        /// </summary>
        private IntPtr m_ClientID_EventNotify;
        private System.Windows.Forms.ToolStripMenuItem miActionClearAll;
        /// <summary>
        /// Static gate checked by OnEvent. The position form handlers set it to false while they
        /// change several entities and back to true afterwards.
        /// </summary>
        private static bool fEnableUpdateOnModelChange = true;

        // =========================================================================
		// GUI
		// =========================================================================
        public Explorer()
        {
            // Must run first, because the selection set below wraps ModelTreeView, which
            // InitializeComponent creates.
            InitializeComponent();
            m_bWorkingUpdatePage = false;
			m_bNotify = false;
            m_SelectedItem = null;
            m_SelectedNode = null;
            m_model = null;
            m_viewAdaptor = null;
			m_bControlDown = false;
			m_bShiftDown = false;
			m_bWorking = false;
            m_nodePrevSelection = null;
            m_viewAdaptor = new ViewAdapterManaged();
            m_modelEditor = new ModelEditorManaged();
            m_selection = new TreeNodesSelectionSet(this.ModelTreeView);
            // The selection set raises this event, which keeps the Position button and any open
            // position form in step with the selection.
            m_selection.SelectionChanged += new TreeNodesSelectionSet.TreeNodesSelectionSetEvent(this.EventSelectionChanged);
            g_EditPolygonPanelImageList = this.EditPolygonPanelImageList;
        }

        /// <summary>
        /// Only stores the model. Init hands it to the editor later, so call this before the form
        /// loads.
        /// </summary>
        public void AttachModel(ModelNet model)
        {
            m_model = model;
        }

        /// <summary>
        /// AttachView and AttachModelEditor may be called in either order: whichever runs second,
        /// with both values non-null, links the editor to the view.
        /// </summary>
        public void AttachView(ViewAdapterManaged viewAdaptor)
        {
            m_viewAdaptor = viewAdaptor;
            if(m_viewAdaptor != null && m_modelEditor != null)
            {
                m_modelEditor.AttachView(m_viewAdaptor);
            }
        }

        public void AttachModelEditor(ModelEditorManaged modelEditor)
        {
            m_modelEditor = modelEditor;
            if(m_viewAdaptor != null && m_modelEditor != null)
            {
                m_modelEditor.AttachView(m_viewAdaptor);
            }
        }

        /// <summary>
        /// Runs from OnFormLoad. Without a view adapter it stops after UpdateNotify, so the editor
        /// is neither given the model nor initialised.
        /// </summary>
        public void Init()
        {
            UpdateNotify();
            if(m_viewAdaptor == null)
            {
                return;
            }

			if(m_model != null)
			{
				m_modelEditor.AttachModel(m_model);
			}
			m_modelEditor.Init(m_viewAdaptor);
        }

		public void UpdateNotify()
		{
			if(m_viewAdaptor == null)
			{
				return;
			}
			m_bNotify = m_viewAdaptor.GetContextBoolParam(10);	  // ExCallbacksIfSelectionChanged
		}

		/// <summary>
		/// Panel2MinSize is set at load time to 360, the width of the controls group box, so the
		/// tree side absorbs resizing. Init runs before UpdatePageEx so the editor is ready before
		/// the tree is built.
		/// </summary>
		void OnFormLoad(object sender, System.EventArgs e)
        {
            TreeViewAndControlsSplitContainer.Panel2MinSize = 360;
            Init();
            UpdatePageEx();
            UpdateMenu();
        }

        private void UpdateMenu()
        {
            // The Clear All item is hidden by the designer and becomes visible only when the
            // editor reports Is3DBuggerOn.
            miActionClearAll.Visible = m_modelEditor.Is3DBuggerOn();
        }

		// *************************************************************************
        // *                          Section Tree View
		// *************************************************************************

        private EItemType GetItemIndex(EntityNet aSceneItem)
        {
            // Compares the scene item's type string exactly and case-sensitively: for example
            // "Line" gives eLineSection and "KCBRep" gives eKcBRep. Any other string, including an
            // empty one, gives eUnknown.
            String typeName = ((SceneItemManaged)aSceneItem).GetModelItemType();
            if(typeName == "3DS")
            {
                return EItemType.e3DS;
            }
            if(typeName == "SOR")
            {
                return EItemType.eSOR;
            }
            if(typeName == "Mesh")
            {
                return EItemType.eMesh;
            }
            if(typeName == "PointArray")
            {
                return EItemType.ePointArray;
            }
            if(typeName == "Label3D")
            {
                return EItemType.eLabel3D;
            }
            if (typeName == "SegmentStrip")
            {
                return EItemType.eSegmentStrip;
            }
            if (typeName == "ViewPoint")
            {
                return EItemType.eViewPoint;
            }
            if (typeName == "Line")
            {
                return EItemType.eLineSection;
            }
            if (typeName == "Overlay")
            {
                return EItemType.eOverlay;
            }
            if (typeName == "Measurement")
            {
                return EItemType.eMeasurement;
            }
            if(typeName == "BRep")
            {
                return EItemType.eBRep;
            }
            if(typeName == "BRepText")
            {
                return EItemType.eBRepText;
            }
            if(typeName == "BRepChar")
            {
                return EItemType.eBRepChar;
            }
            if(typeName == "SmartLabel")
            {
                return EItemType.eSmartLabel;
            }
            if(typeName == "KCBRep")
            {
                return EItemType.eKcBRep;
            }
            return EItemType.eUnknown;
        }

        /// <summary>
        /// Example: a "Mesh" item has ordinal 2, so its index is 4, or 5 when the view adapter
        /// reports it as current. An unknown type returns -1.
        /// </summary>
        private int GetImageIndex(EntityNet aItem)
        {
            int elementIndex = (int)GetItemIndex(aItem);
            if(elementIndex < 0)
            {
                return -1;
            }
            int index = elementIndex * 2;     // there should be two images for each section type.
            // First is the plain image and second is the image of the current section
            if(m_viewAdaptor.IsCurrent(aItem))
            {
                index++;
            }
            return index;
        }

        /// <summary>
        /// Silently skips null items, empty items, unknown types and items with no node in the
        /// tree. GetNode searches the whole tree, so the node must already be added and tagged
        /// before this is called.
        /// </summary>
        private void UpdateItemTreeImage(EntityNet aItem)
        {
            if(aItem == null)
            {
                return;
            }
            if(((SceneItemManaged)aItem).IsEmpty())
            {
                return;
            }
            int imageIndex = GetImageIndex(aItem);
            if(imageIndex < 0)
            {
                return;
            }
            TreeNode node = this.GetNode(aItem);
            if(node == null)
            {
                return;
            }
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
        }

        /// <summary>
        /// Only labels, view points, overlays, measurements and smart labels get their own names.
        /// Every other known type reads "Object", and unknown types give an empty string.
        /// </summary>
        private String GetItemTypeName(EntityNet item)
        {
            EItemType elementIndex = GetItemIndex(item);
            if(elementIndex == EItemType.eUnknown)
            {
                return "";
            }
            switch(elementIndex)
            {
            case EItemType.eLabel3D:
                return "3D Label";
            case EItemType.eViewPoint:
                return "View Point";
            case EItemType.eOverlay:
                return "Overlay";
            case EItemType.eMeasurement:
                return "Measurement";
            case EItemType.eSmartLabel:
                return "Smart Label";
            default:
                return "Object";
            }
        }

        /// <summary>
        /// True only when a non-empty item is selected and that item reports IsEntity. Join,
        /// Subtract, Clone and Set Current all require this.
        /// </summary>
        private bool IsSelectedItemSection()
        {
            if(!HasSelectedItem())
            {
                return false;
            }
            return ((SceneItemManaged)m_SelectedItem).IsEntity();
        }

		/// <summary>
		/// Depth-first recursion that adds one tree node per child, named after the child and
		/// tagged with it. An exception stops the current level silently and keeps the nodes
		/// already added.
		/// </summary>
		private void AddEntityChildren(EntityNet aSection, TreeNode aSectionNode)
		{
			try
			{
				int subEntityCount = aSection.GetChildCount();
				for(int loop = 0; loop < subEntityCount; loop++)
				{
					EntityNet entity = aSection.GetChild(loop);
					String entityName = ((SceneItemManaged)entity).GetName();
					TreeNode node = aSectionNode.Nodes.Add(entityName);
					node.Tag = entity;
					UpdateItemTreeImage(entity);
					this.AddEntityChildren(entity, node);
				}
			}
			catch(Exception)
			{
			}
		}

        /// <summary>
        /// Each top-level model entity becomes a root node, and its subtree is added at once. An
        /// exception ends the loop, leaving the roots built so far.
        /// </summary>
        private void TreeViewFillModelSections()
        {
            int entityCount = m_model.GetEntityCount();
            try
            {
                for(int loop = 0; loop < entityCount; loop++)
                {
                    EntityNet entity = m_model.GetEntity(loop);
                    String entityName = ((SceneItemManaged)entity).GetName();
                    TreeNode node = ModelTreeView.Nodes.Add(entityName);
                    node.Tag = entity;
                    UpdateItemTreeImage(entity);
					this.AddEntityChildren(entity, node);
				}
            }
            catch(Exception)
            {
            }
        }

        private TreeNode GetNode(EntityNet sceneItem)
        {
            TreeNode result = this.Find(this.ModelTreeView.Nodes, sceneItem);
            return result;
        }

        /// <summary>
        /// Pre-order depth-first search: a node is compared, using IsEqualTo on its Tag, before its
        /// children are searched. The first match wins.
        /// </summary>
        private TreeNode Find(TreeNodeCollection branch, EntityNet sceneItem)
        {
	        int count = branch.Count;
	        for(int loop = 0; loop < count; loop++)
	        {
                EntityNet entity1 = branch[loop].Tag as EntityNet;
                EntityNet entity2 = sceneItem;
                if(((SceneItemManaged)entity1).IsEqualTo((SceneItemManaged)entity2))
		        {
		            return branch[loop];
		        }

                TreeNode resultByChild = this.Find(branch[loop].Nodes, entity2);
		        if(resultByChild != null)
		        {
		            return resultByChild;
		        }
	        }
	        return null;
        }

        /// <summary>
        /// FocusTreeView clears the selection set and m_SelectedItem before refilling, so every
        /// rebuild leaves nothing selected.
        /// </summary>
        private void UpdateTree()
        {
            this.ModelTreeView.Nodes.Clear();
            FocusTreeView();
            TreeViewFillModelSections();
        }

        /// <summary>
        /// Clears both the tree's own SelectedNode and the explorer's selection set, resetting the
        /// highlight colour of the nodes that were selected.
        /// </summary>
        private void FocusTreeView()
        {
            ModelTreeView.SelectedNode = null;
            btnPosition.Focus();
            ModelTreeView.Focus();
            ClearSelection();
        }

        // *************************************************************************
        // *                          Selected Item Info Block
        // *************************************************************************

        private void UpdateSelectedSectionInfo(EntityNet theItem)
        {
            // Stores the item first, because every Update*Block method reads m_SelectedItem.
            m_SelectedItem = theItem;
            UpdateSelectedItemBlock();
        }

		// -------------------------------------------------------------------------
		// Layer name
		// -------------------------------------------------------------------------
        private void UpdateLayerValueBlock()
        {
            // With more than one selected node on different layers the label reads "Multiple".
            // Otherwise it shows the selected item's layer, with an empty layer name shown as
            // "Default". If m_SelectedItem is null the label keeps its previous text.
            bool multiple = MultipleLayers();

            lblLayer.Enabled = HasSelection();
            lblLayerValue.Enabled = HasSelection();

            if(multiple)
            {
				lblLayerValue.Text = "Multiple";
                return;
            }

            if(m_SelectedItem == null)
            {
                return;
            }

            String layerName = ((SceneItemManaged)m_SelectedItem).GetLayerName();
            if(layerName.Length == 0)
            {
                layerName = "Default";
            }
            lblLayerValue.Text = layerName;
        }

		// -------------------------------------------------------------------------
		// Name
		// -------------------------------------------------------------------------
        private void UpdateItemNameBlock()
        {
            // Several selected nodes blank the name box, and name editing is enabled only for a
            // single selected item.
            if(m_SelectedItem != null)
            {
				if(MultipleSelect())
				{
					tbName.Text = "";
				}
				else
				{
					tbName.Text = ((SceneItemManaged)m_SelectedItem).GetName();
				}
            }
            lblName.Enabled = HasSelectedItem() && !MultipleSelect();
            tbName.Enabled = HasSelectedItem() && !MultipleSelect();
        }

		// -------------------------------------------------------------------------
		// Geometry type
		// -------------------------------------------------------------------------
        private void UpdateGeomTypeBlock()
        {
			// Runs only when the selected item is an entity. The type string comes from the whole
			// selection set, "SectionOCC" is shown as "BSpline BRep", and " (empty)" is appended
			// when the set reports empty objects. Any other case shows "None" with both labels
			// disabled.
			if(IsSelectedItemSection())
			{
				String typeName = m_selection.GetObjectsType();

				if(!String.IsNullOrWhiteSpace(typeName))
				{
					lblGeomType.Enabled = true;
					lblGeomTypeValue.Enabled = true;
					if(typeName == "SectionOCC")
					{
						typeName = "BSpline BRep";
					}

					lblGeomTypeValue.Text = typeName;
					if(m_selection.IsObjectsEmpty())
					{
						lblGeomTypeValue.Text += " (empty)";
					}
					return;
				}
			}
			lblGeomTypeValue.Text = "None";
			lblGeomTypeValue.Enabled = false;
			lblGeomType.Enabled = false;
        }

        /// <summary>
        /// The check state always comes from m_SelectedItem, even with several nodes selected, and
        /// grey text marks that mixed case. Setting Checked here raises OnChangeVisibility, which
        /// returns early because UpdateSelectedItemBlock holds m_bWorkingUpdatePage.
        /// </summary>
        private void UpdateVisibleCheckBox()
        {
            this.cbVisible.Enabled = HasSelectedItem();
			if(HasSelectedItem())
			{
				this.SetGrayed(cbVisible, MultipleSelect());
				cbVisible.Checked = ((SceneItemManaged)m_SelectedItem).IsVisible();
			}
			else
			{
				cbVisible.Checked = false;
			}
        }

        // *************************************************************************
        // *                Show Local Frame checkbox
        // *************************************************************************
        private void UpdateShowLocalFrameCheckBox()
        {
			// Without a selected item the checkbox keeps its last state. As with cbVisible, the
			// CheckedChanged handler is blocked by m_bWorkingUpdatePage while the panel updates.
			if(!HasSelectedItem())
            {
                return;
            }
            EntityNet item = m_SelectedItem;
            cbShowLocalFrame.Checked = m_viewAdaptor.IsFrameVisible(item);
			SetGrayed(cbShowLocalFrame, MultipleSelect());
        }

        // *************************************************************************
        // *                Action Button
        // *************************************************************************
        private String GetActionButtonText(bool bSelected)
        {
            // bSelected means the item is current. Labels and smart labels always read "Edit",
            // view points toggle between "Make default" and "Make not default", and all other
            // types toggle between "Set current" and "Make not current".
            EItemType itemType = GetItemIndex(m_SelectedItem);
            if(itemType == EItemType.eLabel3D || itemType == EItemType.eSmartLabel)
            {
                return "Edit";
            }
            if(itemType == EItemType.eViewPoint)
            {
				if(!bSelected)
                {
                    return "Make default";
                }
                return "Make not default";
            }
            if(!bSelected)
            {
                return "Set current";
            }
            return "Make not current";
        }

        private void UpdateSetCurrentButton()
        {
            // Enabled only for one selected entity. The caption is refreshed whenever any item is
            // selected.
            bnSetCurrent.Enabled = HasSelectedItem() && !MultipleSelect() && IsSelectedItemSection();
            if(HasSelectedItem())
            {
	            bool bCurrent = m_viewAdaptor.IsCurrent(m_SelectedItem);
				bnSetCurrent.Text = GetActionButtonText(bCurrent);
            }
        }

        // *************************************************************************
        // *                Move Up and Down
        // *************************************************************************
        private EntityNet GetSelectedItemParent()
        {
            // Returns a default EntityNet when nothing is selected. Callers test IsEmpty on the
            // result, and an empty parent also marks a top-level entity.
            if(!HasSelectedItem())
            {
                return new EntityNet();
            }
			return new EntityNet(((SceneItemManaged)m_SelectedItem).GetParent());
        }

        private void UpdateUpDownControls()
        {
			// Counts the siblings of the selected entity: top-level entities count all model
			// entities, children count their parent's children. Example: a lone child gives 1 and
			// the arrows stay disabled, while one of three top-level entities gives 3 and they are
			// enabled when it is the only selected node.
			int iCount = 0;
            if(HasSelectedItem() && ((SceneItemManaged)m_SelectedItem).IsEntity())
            {
                EntityNet parent = GetSelectedItemParent();
                if(((SceneItemManaged)parent).IsEmpty())
                {
                    iCount = m_model.GetEntityCount();
                }
                else
                {
                    iCount = parent.GetChildCount();
                }
            }

			bool needEnable = HasSelection() && (iCount > 1) && !MultipleSelect() ;
			lblChangePosition.Enabled = needEnable;
			bnUp.Enabled = needEnable;
			bnDown.Enabled = needEnable;
        }

        // *************************************************************************
        // *                Selected Item Block
        // *************************************************************************
        private void EnableItemControlsGroupBox()
        {
            // Disabling the group box disables every control in it, whatever the individual
            // Enabled values set below.
            this.EntityControlsGroupBox.Enabled = HasSelection();
        }

		private void EnableGoToBullon()
        {
			this.bnGoTo.Enabled = HasSelectedItem() && !MultipleSelect();
        }

		/// <summary>
		/// Null and empty items both count as no selection.
		/// </summary>
		private bool HasSelectedItem()
		{
			if(m_SelectedItem == null)
			{
				return false;
			}
			return !((SceneItemManaged)m_SelectedItem).IsEmpty();
		}

		private bool HasSelection()
		{
			return m_selection.Count > 0;
		}

		private bool MultipleSelect()
		{
			return m_selection.Count > 1;
		}

		/// <summary>
		/// Asks the set about layers only when it holds at least two nodes, so a single node never
		/// reads "Multiple".
		/// </summary>
		private bool MultipleLayers()
		{
			if(m_selection.Count <= 1)
			{
				return false;
			}
			return m_selection.IsMultipleLayers();
		}

		/// <summary>
		/// Reentrancy guard: while it is set, this method returns at once, and the checkbox
		/// handlers ignore the CheckedChanged events raised by the updates below. Any exception is
		/// swallowed, so the flag is always cleared at the end.
		/// </summary>
		private void UpdateSelectedItemBlock()
        {
            if(m_bWorkingUpdatePage)
            {
                return;
            }
            m_bWorkingUpdatePage = true;

            try
            {
                UpdateLayerValueBlock();
                UpdateItemNameBlock();
                EnableItemControlsGroupBox();
				EnableGoToBullon();
                UpdateGeomTypeBlock();
                UpdateVisibleCheckBox();
                UpdateShowLocalFrameCheckBox();
                UpdateSetCurrentButton();
                UpdateUpDownControls();
            }
            catch(Exception exc)
            {
                String errMsg = exc.Message;
            }
 
            m_bWorkingUpdatePage = false;
        }

        // *************************************************************************

        private void UpdatePageEx()
        {
			// Because UpdateTree clears the selection, the panel refresh that follows always shows
			// the nothing-selected state.
			UpdateTree();
            UpdateSelectedItemBlock();
        }

        // *************************************************************************

        private void SetGrayed(Control aControl, bool bGrayed)
        {
            // Only the text colour changes: Enabled and the check state stay as they were.
            if(bGrayed)
            {
                aControl.ForeColor = Color.FromName(KnownColor.ControlDarkDark.ToString());
            }
            else
            {
                aControl.ForeColor = Color.FromName(KnownColor.ControlText.ToString());
            }
        }

        /// <summary>
        /// The tree node's text changes only when SetName reports success, so a rejected name
        /// leaves the old node text in place.
        /// </summary>
        private void SetCurrentItemName()
        {
            if(!HasSelectedItem())
            {
                return;
            }
			if(((SceneItemManaged)m_SelectedItem).SetName(tbName.Text))
            {
                m_SelectedNode.Text = tbName.Text;
            }
        }


		// *************************************************************************
        // *                          User Controls Section
		// *************************************************************************

		// -------------------------------------------------------------------------
		// Tree View Selection Control
		// -------------------------------------------------------------------------
		private void ProcessSelection()
		{
			// Combines the clicked node with the modifier flags from BeforeSelect. Ctrl+Shift and
			// Shift extend a range from the pivot, Ctrl toggles one node, and a plain click
			// replaces the selection.
			if(m_bWorking)
			{
				return;
			}

			TreeNode newSelectedNode = ModelTreeView.SelectedNode;
			int index;

			// Ctrl+Shift: expands from the pivot, or from the first root when there is none, to
			// the new node without clearing the current set. The node itself is not added
			// separately below, because Shift is down.
			if(m_bControlDown && m_bShiftDown)
			{
				TreeNode pivotSelectedNode = m_nodePrevSelection;
				if(pivotSelectedNode == null)
				{
					if(this.ModelTreeView.Nodes.Count == 0)
					{
						return;
					}
					pivotSelectedNode = this.ModelTreeView.Nodes[0];
				}
				m_selection.Expand(newSelectedNode, pivotSelectedNode);
			}

			// Ctrl on a node that is already selected: removes it, clears its colour and moves the
			// tree's SelectedNode to the first remaining node. m_bWorking stops the AfterSelect
			// raised by that move from running this method again. This branch returns early, so
			// the pivot, colours and owner notification are left as they were.
			if(m_bControlDown && (!m_bShiftDown))
			{
				index = m_selection.IndexOf(newSelectedNode);
				if(index >= 0)
				{
					m_bWorking = true;
					newSelectedNode.BackColor = Color.White;
					m_selection.Remove(newSelectedNode);
					ModelTreeView.SelectedNode = m_selection.GetFirstSafe();
					m_bControlDown = false;
					m_bShiftDown = false;
					m_bWorking = false;
					return;
				}
			}

			// Shift alone: with no pivot, the first root becomes the pivot and is added first,
			// then the range is expanded to the new node.
			if((!m_bControlDown) && m_bShiftDown)
			{
				TreeNode pivotSelectedNode = m_nodePrevSelection;
				if(pivotSelectedNode == null)
				{
					if(this.ModelTreeView.Nodes.Count == 0)
					{
						return;
					}
					pivotSelectedNode = this.ModelTreeView.Nodes[0];
					m_selection.Add(pivotSelectedNode);
				}
				m_selection.Expand(newSelectedNode, pivotSelectedNode);
			}

			// A plain click discards the previous selection before the new node is added.
			if(!m_bControlDown && !m_bShiftDown)
			{
				ClearSelection();
			}

            // The new node becomes the pivot for the next Shift selection. A node is added singly
            // only when Shift is up, because the range expansion already covers it.
            m_nodePrevSelection = newSelectedNode;
			if(!m_bShiftDown)
			{
				m_selection.Add(newSelectedNode);
			}

			UpdateSelectionColor();

			// The flags are reset so that a later programmatic selection is not treated as a
			// modified click.
			m_bControlDown = false;
			m_bShiftDown = false;

            NotifyOwnerSelectionChanged();
        }

        /// <summary>
        /// Resets the highlight of every node before emptying the set, because UpdateSelectionColor
        /// only paints selected nodes and never restores the others.
        /// </summary>
        private void ClearSelection()
        {
            IEnumerator enumerator = m_selection.GetEnumerator();
            while(enumerator.MoveNext())
            {
                TreeNode item = enumerator.Current as TreeNode;
                item.BackColor = Color.White;
            }
            m_SelectedItem = null;
            m_selection.Clear();
        }
        // *************************************************************************
        // *                           Position POForm events
        // *************************************************************************

        private bool GetEnableLocalFrameOriginInPOForm()
        {
            // Origin editing is offered only when exactly one node is selected and that node
            // carries an EntityNet.
            if(!HasSelection())
            {
                return false;
            }
            if(MultipleSelect())
            {
                return false;
            }
            if(!IsFirstItemInSelectionSection())
            {
                return false;
            }
            return true;
        }

        private bool IsSingleSelection()
        {
            return HasSelection() && !MultipleSelect();
        }

        private bool IsFirstItemInSelectionSection()
        {
            if(!HasSelection())
            {
                return false;
            }
            // Only the type of the first node's Tag is checked, not whether the entity itself is
            // empty.
            return this.m_selection.GetFirstSafe().Tag is EntityNet;
        }

        /// <summary>
        /// Apply is enabled when the set reports one object per branch. A single selection must, in
        /// addition, carry an EntityNet.
        /// </summary>
        private bool GetEnableApplyButtonInPOForm()
        {
            if(!HasSelection())
            {
                return false;
            }
            if(!m_selection.IsOnlyOneObjectFromEachBranchSelected())
            {
                return false;
            }
            if(IsSingleSelection() && !IsFirstItemInSelectionSection())
            {
                return false;
            }
            return true;
        }

        private void EventSelectionChanged()
        {
            // The Position button follows the same one-object-per-branch rule as the Apply button
            // on the position form.
            btnPosition.Enabled = m_selection.IsOnlyOneObjectFromEachBranchSelected();
            if(m_poForm != null)
            {
                m_poForm.EnableLocalFrameOrigin = GetEnableLocalFrameOriginInPOForm();
                m_poForm.EnableApplyButton = GetEnableApplyButtonInPOForm();
                m_poForm.EnableResetOrientationButton = m_poForm.EnableApplyButton;
                // Origin fields are refreshed only for a single selection. With several nodes
                // selected the form keeps the last origin shown.
                if(HasSelection() && !MultipleSelect())
                {
                    EntityNet frameItem = m_selection.GetFirstSafe().Tag as EntityNet;
                    if(frameItem != null)
                    {
                        FrameOrigin origin = frameItem.GetLocalFrameOrigin();
                        m_poForm.SetLocalFrameOrigin(origin.x, origin.y, origin.z);
                    }
                }
            }
        }

        /// <summary>
        /// Called after a translation, because moving an entity also moves its local frame origin,
        /// which the form shows.
        /// </summary>
        private void UpdatePositionOrientFormOrigin()
        {
            if(!HasSelection() || MultipleSelect())
            {
                return;
            }
            EntityNet frameItem = m_selection.GetFirstSafe().Tag as EntityNet;
            if(frameItem == null)
            {
                return;
            }
            FrameOrigin origin = frameItem.GetLocalFrameOrigin();
            m_poForm.SetLocalFrameOrigin(origin.x, origin.y, origin.z);
        }

        /// <summary>
        /// Paints only the nodes in the set. Deselected nodes are reset by ClearSelection or by the
        /// Ctrl-removal branch.
        /// </summary>
        private void UpdateSelectionColor()
        {
            IEnumerator enumerator = m_selection.GetEnumerator();
            while(enumerator.MoveNext())
            {
                TreeNode item = enumerator.Current as TreeNode;
                item.BackColor = Color.Aqua;
            }
        }

		private void SelectAll()
		{
			// The set is emptied first, so SelectAll replaces the selection rather than adding to
			// it.
			m_selection.Clear();
			m_selection.AddAll(ModelTreeView.Nodes, true);
			UpdateSelectionColor();
		}

        /// <summary>
        /// Deletes every selected scene item, not only m_SelectedItem. The tree is then rebuilt,
        /// the view redrawn and focus returned to the form.
        /// </summary>
        private void OnDelete()
        {
            if(m_modelEditor == null || m_model == null)
            {
                return;
            }
            ArrayList entityList = m_selection.GetSelectedSceneItems();
            m_modelEditor.Delete(entityList, m_model);
            UpdatePageEx();
            UpdateView();
            this.Focus();
        }

		/// <summary>
		/// With an empty editor the view adapter toggles the item's current flag directly.
		/// Otherwise the editor's SelectionChanged handles the item. The tree is rebuilt afterwards
		/// so the current-item images change.
		/// </summary>
		private void OnSetCurrent(object sender, System.EventArgs e)
		{
            if(m_modelEditor == null || m_model == null)
            {
                return;
            }
            if(!IsSelectedItemSection())
            {
                return;
            }
	        EntityNet item = m_SelectedItem;
			if(item == null)
			{
				return;
			}
            if(m_modelEditor == null || m_modelEditor.IsEmpty())
            {
                if(m_viewAdaptor != null)
                {
	                bool curr = m_viewAdaptor.IsCurrent(m_SelectedItem);
					m_viewAdaptor.SetCurrent((EntityNet)item, ! curr);
                }
            }
            else
            {
                m_modelEditor.SelectionChanged((SceneItemManaged)item);
            }
			UpdateView();
            UpdateTree();
            UpdateSelectedItemBlock();
		}

        /// <summary>
        /// Ignores the change events caused by panel refreshes, and applies the checkbox state to
        /// every selected node, not only m_SelectedItem.
        /// </summary>
        private void OnChangeVisibility(object sender, System.EventArgs e)
        {
            if(m_bWorkingUpdatePage)
            {
                return;
            }
            if(!HasSelectedItem())
            {
                return;
            }
			m_selection.ShowAll(cbVisible.Checked, m_viewAdaptor);
			UpdateView();
		}

		/// <summary>
		/// Reselects an entity in the rebuilt tree, for example after OnPositionChanged. It returns
		/// without changes if no node's Tag matches.
		/// </summary>
		private void SelectItem(EntityNet aItem)
		{
			TreeNode node = this.GetNode(aItem);
			if(node == null)
			{
				return;
			}
            ModelTreeView.SelectedNode = node;
			ProcessSelection();
            m_SelectedNode = node;
            EntityNet entity = m_SelectedNode.Tag as EntityNet;
            UpdateSelectedSectionInfo(entity);
			UpdateSetCurrentButton();
		}

        /// <summary>
        /// WinForms raises this after SelectedNode changes, both from clicks and from code such as
        /// SelectItem and the Ctrl-removal branch of ProcessSelection.
        /// </summary>
        private void ModelTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
			ProcessSelection();
			m_SelectedNode = e.Node;
			if(m_SelectedNode != null)
			{
				EntityNet item = m_SelectedNode.Tag as EntityNet;
				UpdateSelectedSectionInfo(item);
				UpdateSetCurrentButton();
			}
		}

        // *************************************************************************
        // *                          Selected Item Controls Events
        // *************************************************************************

		private void OnName_Leave(object sender, System.EventArgs e)
		{
			SetCurrentItemName();
		}

		private void OnName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter or Tab commits the typed name. Leaving the box commits it as well.
			if(e.KeyChar == '\r' || e.KeyChar == '\t')
			{
				SetCurrentItemName();
			}
		}

        private void ModelTreeView_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
			// Control.ModifierKeys gives the keys held as the selection starts. The flags are only
			// ever set here, and ProcessSelection clears them.
			if((Control.ModifierKeys & Keys.Control) == Keys.Control)
			{
				m_bControlDown = true;
			}
			if((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				m_bShiftDown = true;
			}
		}

		/// <summary>
		/// Sends the checkbox state to every selected node's entity, so one click shows or hides
		/// the frames of the whole selection.
		/// </summary>
		private void OnShowLocalFrame(object sender, System.EventArgs e)
        {
            if(m_bWorkingUpdatePage)
            {
                return;
            }
            IEnumerator enumerator = m_selection.GetEnumerator();
            while(enumerator.MoveNext())
            {
                TreeNode item = enumerator.Current as TreeNode;
                EntityNet entity = item.Tag as EntityNet;

                m_viewAdaptor.SetFrameVisible(entity, cbShowLocalFrame.Checked);
            }
            UpdateView();
        }

        private void ModelTreeView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			// KeyCode ignores modifiers, so both A and Ctrl+A select all. KeyData includes
			// modifiers, so Delete deletes only when pressed alone.
			if(e.KeyCode == Keys.A)
			{
				this.SelectAll();
			}
			else if(e.KeyData == Keys.Delete)
			{
				this.OnDelete();
			}
        }

        private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnDelete();
        }

		private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.SelectAll();
		}

		private void clearSelectionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ClearSelection();
			FocusTreeView();
			UpdateSelectedItemBlock();
		}

		private void hideToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Uses the three-argument ShowAll overload for the Branch menu. Setting
			// cbVisible.Checked afterwards raises OnChangeVisibility, which, when an item is
			// selected and the state changes, also calls the two-argument ShowAll on the
			// selection.
			m_selection.ShowAll(false, true, m_viewAdaptor);
			cbVisible.Checked = false;
			UpdateView();
		}

		private void showToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_selection.ShowAll(true, true, m_viewAdaptor);
			cbVisible.Checked = true;
			UpdateView();
		}

		private void detachToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            // Detach works on m_SelectedItem alone, even when several nodes are selected.
            if(!HasSelectedItem() || m_model == null || m_modelEditor == null)
            {
                return;
            }
	        m_modelEditor.Detach(m_SelectedItem, m_model);
			UpdatePageEx();
		}

		private void hideAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            // Changes the visibility of the whole model. The checkbox update that follows raises
            // OnChangeVisibility, which also applies the state to the current selection when an
            // item is selected.
            m_model.ShowAll(false);
            UpdateView();
            cbVisible.Checked = false;
		}

		private void showAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            m_model.ShowAll(true);
            UpdateView();
            cbVisible.Checked = true;
        }

		private void OnMoveUp(object sender, System.EventArgs e)
		{
            OnPositionChanged(false);
        }

        private void OnMoveDown(object sender, System.EventArgs e)
        {
            OnPositionChanged(true);
        }

        /// <summary>
        /// Top-level entities are reordered in the model, children in their parent. Example: an
        /// entity at index 2 passes 2 when moving down and 1 when moving up.
        /// </summary>
        private void OnPositionChanged(bool bDown)
        {
            if(!HasSelectedItem())
            {
                return;
            }
            if(!((SceneItemManaged)m_SelectedItem).IsEntity())
            {
                return;
            }
            // The entity is kept in a local because UpdateTree clears m_SelectedItem. SelectItem
            // then uses it to select the moved entity again.
            EntityNet selected = m_SelectedItem;
            EntityNet entity = new EntityNet(m_SelectedItem);
            EntityNet parent = new EntityNet(((SceneItemManaged)m_SelectedItem).GetParent());
            if(((SceneItemManaged)parent).IsEmpty())
            {
                int index = m_model.FindEntity(entity, false);
                if(index < 0)
                {
                    return;
                }
                if(!bDown)
                {
                    index--;
                }
                m_model.SwapEntities(index);
            }
            else
            {
                int index = parent.FindChild(entity);
                if(index < 0)
                {
                    return;
                }
                if(!bDown)
                {
                    index--;
                }
                parent.SwapEntities(index);
            }
            UpdateTree();
            UpdateView();
            SelectItem(selected);
        }

        /// <summary>
        /// Tolerates a missing view adapter, so the edit handlers can redraw without checking it
        /// themselves.
        /// </summary>
        private void UpdateView()
        {
            if(m_viewAdaptor == null)
            {
                return;
            }
            m_viewAdaptor.UpdateView();
        }

        /// <summary>
        /// Requires a selected entity and a non-empty current entity in the view. The current
        /// entity is passed first and the selected one second, the reverse of
        /// OnActionJoinToCurrent.
        /// </summary>
        private void OnActionJoin(object sender, System.EventArgs e)
        {
            if(!IsSelectedItemSection() || m_model == null)
            {
                return;
            }
	        EntityNet item = m_SelectedItem;
			if(item == null)
			{
				return;
			}
			EntityNet itemToBeJoined = m_viewAdaptor.GetCurrentEntity();
            if(((SceneItemManaged)itemToBeJoined).IsEmpty())
            {
                return;
            }
            m_modelEditor.Join(itemToBeJoined, item, m_model);
            UpdatePageEx();
        }

        /// <summary>
        /// Needs only a non-empty selected item, not an entity. The selected item is passed first
        /// and the view's current entity second.
        /// </summary>
        private void OnActionJoinToCurrent(object sender, System.EventArgs e)
        {
			if(!HasSelectedItem() || m_model == null)
            {
                return;
            }
			EntityNet target = m_viewAdaptor.GetCurrentEntity();
            if(((SceneItemManaged)target).IsEmpty())
            {
                return;
            }
			m_modelEditor.Join(m_SelectedItem, target, m_model);
            UpdatePageEx();
        }

		/// <summary>
		/// Uses the view's current entity and the selected entity, and stops when they are the
		/// same. Holding Ctrl while choosing the menu item passes true for bInteriors. The view and
		/// tree refresh only when the editor reports success.
		/// </summary>
		private void OnActionSubtract(object sender, System.EventArgs e)
		{
            if(!IsSelectedItemSection() || m_model == null)
            {
                return;
            }
			EntityNet thisItem = m_viewAdaptor.GetCurrentEntity();
            if(((SceneItemManaged)thisItem).IsEmpty())
            {
                return;
            }
			if(((SceneItemManaged)m_SelectedItem).IsEqualTo(thisItem))
			{
				return;
			}
	        EntityNet item = m_SelectedItem;
			if(item == null)
			{
				return;
			}
			bool bInteriors = ((Control.ModifierKeys & Keys.Control) == Keys.Control);
            bool res = m_modelEditor.Subtract(item, thisItem, m_model, bInteriors);
			if(!res)
			{
				return;
			}

			UpdateView();
			UpdatePageEx();
		}

		/// <summary>
		/// Triggered by the "Clone" menu item. Nothing is refreshed when the editor reports
		/// failure.
		/// </summary>
		private void OnActionReplicate(object sender, System.EventArgs e)
		{
            if(m_modelEditor == null || m_model == null)
            {
                return;
            }
            if(!IsSelectedItemSection())
            {
                return;
            }
	        EntityNet item = m_SelectedItem;
			if(item == null)
			{
				return;
			}
			bool res = m_modelEditor.Replicate(item, m_model);
			if(!res)
			{
				return;
			}

			UpdateView();
			UpdatePageEx();
		}

		/// <summary>
		/// GoTo moves the view to the selected item, and the redraw that follows shows the result.
		/// </summary>
		private void OnGoTo(object sender, System.EventArgs e)
		{
            if(m_viewAdaptor == null || m_model == null)
            {
                return;
            }
            if(!HasSelectedItem())
            {
                return;
            }
            m_viewAdaptor.GoTo((SceneItemManaged)m_SelectedItem);
            UpdateView();
        }
        /// <summary>
        /// A zero handle in either argument ends the call without showing anything. Otherwise fresh
        /// model and adapter wrappers are built from the handles, the dialog runs modally, and the
        /// view is redrawn when it closes.
        /// </summary>
        public static void ShowNewObjectForm(IntPtr ptrModel, IntPtr ptruViewBase, int functionality, IntPtr clientID)
        {
            int idModel = ptrModel.ToInt32();
            int idViewBase = ptruViewBase.ToInt32();
            if((idModel == 0) || (idViewBase == 0))
            {
                return;
            }
            ModelNet model = new ModelNet(idModel);
            ViewAdapterManaged viewAdaptor = new ViewAdapterManaged(idViewBase);
            using(NewStandardObjectForm dlg = new NewStandardObjectForm(model, viewAdaptor))
            {
                DialogResult dr = dlg.ShowDialog();
                dlg.TopMost = true;
                viewAdaptor.UpdateView();
            }
        }

		private enum Functionality
		{
			eView = 0,
            eImmediateOperations = 1,
            eEditors = 2
		};

        /// <summary>
        /// Above 100 the call opens only the new-object dialog, creating an Explorer instance
        /// without showing it. Otherwise a visible explorer is brought forward, or a new one is
        /// built. A zero model handle leaves the model null, and a zero view handle keeps the
        /// constructor's default adapter. Show raises OnFormLoad, which completes the setup.
        /// </summary>
        public static void Display(IntPtr ptrModel, IntPtr ptruViewBase, int functionality, IntPtr clientID)
        {
            if(functionality > 100)
            {
                if(m_theExplorer == null)
                {
                    m_theExplorer = new Explorer();
                }
                ShowNewObjectForm(ptrModel, ptruViewBase, functionality, clientID);
                return;
            }
            if(m_theExplorer != null && m_theExplorer.Visible)
            {
                m_theExplorer.Activate();
                return;
            }
            m_theExplorer = new Explorer();
            int idModel = ptrModel.ToInt32();
            int idViewBase = ptruViewBase.ToInt32();
            if(idModel != 0)
            {
                m_theExplorer.m_model = new ModelNet(idModel);
            }
            if(idViewBase != 0)
            {
                m_theExplorer.m_viewAdaptor = new ViewAdapterManaged(idViewBase);
            }
            m_theExplorer.m_ClientID_EventNotify = clientID;
            m_theExplorer.Show();
        }

        /// <summary>
        /// Rebuilds only for events that IsModelStructureFlagOn accepts, and not while a position
        /// form batch has cleared fEnableUpdateOnModelChange. Each rebuild clears the current
        /// selection.
        /// </summary>
        public static void OnEvent(int eventID, int data)
        {
            if(!ModelNet.IsModelStructureFlagOn(eventID))
            {
                return;
			}
            if(fEnableUpdateOnModelChange)
            {
                m_theExplorer.UpdatePageEx();
            }
        }

        /// <summary>
        /// The editor is told first. The notification client is unregistered, and the shared
        /// instance cleared, only when a model was attached.
        /// </summary>
        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if(m_modelEditor != null)
            {
                m_modelEditor.OnClosing();
            }
            if(m_model == null)
            {
                return;
            }
            int id = this.m_ClientID_EventNotify.ToInt32();
            m_model.UnregisterNotifyClient(id);
            m_theExplorer = null;
        }

        private void TreeViewAndControlsSplitContainer_Resize(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Creates the form only once: while it is open, further clicks do nothing, and
        /// EventClosePOForm clears the field when it closes. It opens to the right of the explorer,
        /// or to its left with a 10 pixel gap when it would pass the virtual screen width. Example:
        /// explorer at X=1500, width 514, form width 300, screen width 1920 gives 2314 &gt; 1920,
        /// so X becomes 1190.
        /// </summary>
        private void OnPosition(object sender, System.EventArgs e)
        {
            if(m_poForm == null)
            {
                m_poForm = new PositionAndOrientationForm();
                m_poForm.ApplyTransformation += new PositionAndOrientationForm.PositionAndOrientationFormEvent(this.EventApplyTransformationFromPOForm);
                m_poForm.ResetOrientation += new PositionAndOrientationForm.PositionAndOrientationFormEvent(this.EventResetOrientationFromPOForm);
                m_poForm.CloseForm += new PositionAndOrientationForm.PositionAndOrientationFormEvent(this.EventClosePOForm);
                m_poForm.EnableLocalFrameOrigin = GetEnableLocalFrameOriginInPOForm();
                m_poForm.EnableApplyButton = GetEnableApplyButtonInPOForm();
                m_poForm.EnableResetOrientationButton = m_poForm.EnableApplyButton;
                if(HasSelection() && !MultipleSelect())
                {
                    EntityNet frameItem = m_selection.GetFirstSafe().Tag as EntityNet;
                    if(frameItem != null)
                    {
                        FrameOrigin origin = frameItem.GetLocalFrameOrigin();
                        m_poForm.SetLocalFrameOrigin(origin.x, origin.y, origin.z);
                    }
                }
                Point location = this.DesktopLocation;
                location.X += (this.Size.Width);
                if((location.X + m_poForm.Width)> SystemInformation.VirtualScreen.Width)
                {
                    location.X = (this.DesktopLocation.X - m_poForm.Width - 10);
                }
                m_poForm.Show();
                m_poForm.SetDesktopLocation(location.X, location.Y);
                m_poForm.BringToFront();
            }
        }
    
        /// <summary>
        /// Order: translate, refresh the form's origin fields when a translation happened, rotate,
        /// then move the frame origin from the form's values. The refresh comes before
        /// EventMoveLocalFrameOrigin reads those fields.
        /// </summary>
        private void EventApplyTransformationFromPOForm()
        {
            if(ApplyTranslateByFromPOForm())
            {
                UpdatePositionOrientFormOrigin();
            }
            ApplyRotateByFromPOForm();
            EventMoveLocalFrameOrigin();

            UpdateView();
        }

        /// <summary>
        /// A zero vector returns false without touching anything. Otherwise every non-null selected
        /// item is moved along a local or global vector, depending on the form's coordinate system.
        /// </summary>
        private bool ApplyTranslateByFromPOForm()
        {
            ArrayList entityList = m_selection.GetSelectedSceneItems();
            PositionAndOrientationForm.TranslateValue Translation = m_poForm.TranslateBy;
            if(Translation.IsZero())
            {
                return false;
            }
            fEnableUpdateOnModelChange = false;
            foreach(EntityNet section in entityList)
            {
                if(section != null)
                {
                    if(m_poForm.TransformCoordSystem == PositionAndOrientationForm.CoordSystem.Local)
                    {
                        section.TranslateByLocalVector(Translation.x, Translation.y, Translation.z);
                    }
                    else
                    {
                        section.TranslateByGlobalVector(Translation.x, Translation.y, Translation.z);
                    }
                }
            }
            fEnableUpdateOnModelChange = true;
            return true;
        }

        /// <summary>
        /// Angles whose magnitude is below 0.0001 count as no rotation. The axis and coordinate
        /// system come from the form and apply to every non-null selected item.
        /// </summary>
        private bool ApplyRotateByFromPOForm()
        {
            if(Math.Abs(m_poForm.RotateBy) < 0.0001)
            {
                return false;
            }
            ArrayList entityList = m_selection.GetSelectedSceneItems();

            fEnableUpdateOnModelChange = false;
            PositionAndOrientationForm.Axis rotateAboutAxis = m_poForm.TransformationAxis;
            foreach(EntityNet section in entityList)
            {
                if(section != null)
                {
                    if(m_poForm.TransformCoordSystem == PositionAndOrientationForm.CoordSystem.Local)
                    {
                        RotateAboutLocalAxis(section, rotateAboutAxis, m_poForm.RotateBy);
                    }
                    else
                    {
                        RotateAboutGlobalAxis(section, rotateAboutAxis, m_poForm.RotateBy);
                    }
                }
            }
            fEnableUpdateOnModelChange = true;
            return true;
        }

        /// <summary>
        /// Resets every selected item. Model-change refreshes are suspended until all have been
        /// reset.
        /// </summary>
        private void EventResetOrientationFromPOForm()
        {
            ArrayList entityList = m_selection.GetSelectedSceneItems();

            fEnableUpdateOnModelChange = false;
            foreach(EntityNet section in entityList)
            {
                if(section != null)
                {
                    section.ResetOrientation();
                }
            }
            fEnableUpdateOnModelChange = true;
            UpdateView();
        }

        /// <summary>
        /// An axis value other than X, Y or Z leaves the entity unchanged. The same holds for
        /// RotateAboutGlobalAxis.
        /// </summary>
        private void RotateAboutLocalAxis(EntityNet aSection, PositionAndOrientationForm.Axis rotateAboutAxis, double angle)
        {
            switch(rotateAboutAxis)
            {
            case PositionAndOrientationForm.Axis.X:
                aSection.RotateAboutTheLocalXAxisBy(angle);
                break;
            case PositionAndOrientationForm.Axis.Y:
                aSection.RotateAboutTheLocalYAxisBy(angle);
                break;
            case PositionAndOrientationForm.Axis.Z:
                aSection.RotateAboutTheLocalZAxisBy(angle);
                break;
            }
        }

        private void RotateAboutGlobalAxis(EntityNet aSection, PositionAndOrientationForm.Axis rotateAboutAxis, double angle)
        {
            switch(rotateAboutAxis)
            {
            case PositionAndOrientationForm.Axis.X:
                aSection.RotateAboutTheGlobalXAxisBy(angle);
                break;
            case PositionAndOrientationForm.Axis.Y:
                aSection.RotateAboutTheGlobalYAxisBy(angle);
                break;
            case PositionAndOrientationForm.Axis.Z:
                aSection.RotateAboutTheGlobalZAxisBy(angle);
                break;
            }
        }

        /// <summary>
        /// Clearing the field lets the next Position click create a new form. Selection changes
        /// stop updating the form from here on.
        /// </summary>
        private void EventClosePOForm()
        {
            m_poForm = null;
        }

        /// <summary>
        /// Runs only when the form enables origin editing, which needs a single selected entity.
        /// The origin is then set on the first selected scene item.
        /// </summary>
        private void EventMoveLocalFrameOrigin()
        {
            if(!m_poForm.EnableLocalFrameOrigin)
            {
                return;
            }
            ArrayList entityList = m_selection.GetSelectedSceneItems();
            if(entityList.Count == 0)
            {
                return;
            }
            EntityNet frameItem = entityList[0] as EntityNet;
            if(frameItem == null)
            {
                return;
            }
            PositionAndOrientationForm.LocalFrameOriginCoords Origin = m_poForm.LocalFrameOrigin;

            fEnableUpdateOnModelChange = false;
            frameItem.SetOrigin(Origin.x, Origin.y, Origin.z);
            fEnableUpdateOnModelChange = true;
            UpdateView();
        }

        /// <summary>
        /// The explorer is TopMost, so TopMost is switched off while the modal dialog runs and
        /// restored afterwards. The tree is rebuilt, and the editor's selection is cleared with
        /// null.
        /// </summary>
        private void OnNewObject(object sender, System.EventArgs e)
        {
            using(NewStandardObjectForm dlg = new NewStandardObjectForm(m_model, m_viewAdaptor))
            {
                bool bTopmost = this.TopMost;
                this.TopMost = false;
                DialogResult dr = dlg.ShowDialog();
                this.TopMost = bTopmost;
                UpdateView();
                UpdateTree();
                m_modelEditor.SelectionChanged((SceneItemManaged)null);
            }
        }

        /// <summary>
        /// Sends every selected scene item to the view adapter, but only when UpdateNotify enabled
        /// notifications.
        /// </summary>
        private void NotifyOwnerSelectionChanged()
        {
            if(!m_bNotify)
            {
                return;
            }
            if(m_viewAdaptor == null || m_selection == null)
            {
                return;
            }

			ArrayList entityList = m_selection.GetSelectedSceneItems();
			m_viewAdaptor.OnNotifySelectionChanged(entityList);
        }

        /// <summary>
        /// The tree nodes are removed directly instead of being rebuilt, because the editor has
        /// just deleted every object.
        /// </summary>
        private void OnActionClearAll(object sender, System.EventArgs e)
        {
            m_modelEditor.DeleteAllObjects();
            UpdateView();
            ClearSelection();
            this.ModelTreeView.Nodes.Clear();
        }

        // ====================================================================================

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The base class disposes
            // the form's controls.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image list keys below are in pairs, plain then current, in EItemType order, so
        /// adding a type means adding two images at the matching position.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Explorer));
			this.TreeViewAndControlsSplitContainer = new System.Windows.Forms.SplitContainer();
			this.ModelTreeView = new System.Windows.Forms.TreeView();
			this.ModelExplorerTreeViewImageList = new System.Windows.Forms.ImageList(this.components);
			this.EntityControlsGroupBox = new System.Windows.Forms.GroupBox();
			this.btnPosition = new System.Windows.Forms.Button();
			this.bnDown = new System.Windows.Forms.Button();
			this.bnUp = new System.Windows.Forms.Button();
			this.lblLayerValue = new System.Windows.Forms.Label();
			this.tbName = new System.Windows.Forms.TextBox();
			this.lblGeomTypeValue = new System.Windows.Forms.Label();
			this.lblChangePosition = new System.Windows.Forms.Label();
			this.bnGoTo = new System.Windows.Forms.Button();
			this.bnSetCurrent = new System.Windows.Forms.Button();
			this.cbShowLocalFrame = new System.Windows.Forms.CheckBox();
			this.cbVisible = new System.Windows.Forms.CheckBox();
			this.lblLayer = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblGeomType = new System.Windows.Forms.Label();
			this.mExplorerMenu = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.detachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.joinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.joinToCurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.subtractToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.replicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.newObjectMainMnuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miActionClearAll = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditPolygonPanelImageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.TreeViewAndControlsSplitContainer)).BeginInit();
			this.TreeViewAndControlsSplitContainer.Panel1.SuspendLayout();
			this.TreeViewAndControlsSplitContainer.Panel2.SuspendLayout();
			this.TreeViewAndControlsSplitContainer.SuspendLayout();
			this.EntityControlsGroupBox.SuspendLayout();
			this.mExplorerMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// TreeViewAndControlsSplitContainer
			// 
			this.TreeViewAndControlsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TreeViewAndControlsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.TreeViewAndControlsSplitContainer.Location = new System.Drawing.Point(0, 24);
			this.TreeViewAndControlsSplitContainer.Margin = new System.Windows.Forms.Padding(2);
			this.TreeViewAndControlsSplitContainer.Name = "TreeViewAndControlsSplitContainer";
			// 
			// TreeViewAndControlsSplitContainer.Panel1
			// 
			this.TreeViewAndControlsSplitContainer.Panel1.Controls.Add(this.ModelTreeView);
			this.TreeViewAndControlsSplitContainer.Panel1MinSize = 150;
			// 
			// TreeViewAndControlsSplitContainer.Panel2
			// 
			this.TreeViewAndControlsSplitContainer.Panel2.Controls.Add(this.EntityControlsGroupBox);
			this.TreeViewAndControlsSplitContainer.Size = new System.Drawing.Size(514, 331);
			this.TreeViewAndControlsSplitContainer.SplitterDistance = 150;
			this.TreeViewAndControlsSplitContainer.SplitterWidth = 8;
			this.TreeViewAndControlsSplitContainer.TabIndex = 1;
			this.TreeViewAndControlsSplitContainer.Resize += new System.EventHandler(this.TreeViewAndControlsSplitContainer_Resize);
			// 
			// ModelTreeView
			// 
			this.ModelTreeView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ModelTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ModelTreeView.ImageIndex = 0;
			this.ModelTreeView.ImageList = this.ModelExplorerTreeViewImageList;
			this.ModelTreeView.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.ModelTreeView.Location = new System.Drawing.Point(0, 0);
			this.ModelTreeView.Name = "ModelTreeView";
			this.ModelTreeView.SelectedImageIndex = 0;
			this.ModelTreeView.ShowNodeToolTips = true;
			this.ModelTreeView.Size = new System.Drawing.Size(150, 330);
			this.ModelTreeView.TabIndex = 0;
			this.ModelTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.ModelTreeView_BeforeSelect);
			this.ModelTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ModelTreeView_AfterSelect);
			this.ModelTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModelTreeView_KeyDown);
			// 
			// ModelExplorerTreeViewImageList
			// 
			this.ModelExplorerTreeViewImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ModelExplorerTreeViewImageList.ImageStream")));
			this.ModelExplorerTreeViewImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(0, "3DSection.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(1, "3DSectionCurrent.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(2, "SOR.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(3, "SORSelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(4, "Mesh.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(5, "MeshSelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(6, "pointArray.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(7, "pointArraySelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(8, "label.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(9, "label.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(10, "line.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(11, "lineSelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(12, "ViewPoint.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(13, "ViewPointSelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(14, "line.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(15, "lineSelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(16, "Overlay.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(17, "OverlaySel.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(18, "Measure.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(19, "MeasureSel.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(20, "Occ.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(21, "OccSel.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(22, "BRepTextSect.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(23, "BRepTextSect_Sel.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(24, "BRepCharSect.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(25, "BRepCharSect_Sel.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(26, "SmartLabel.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(27, "SmartLabelSelected.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(28, "KcBRep.bmp");
			this.ModelExplorerTreeViewImageList.Images.SetKeyName(29, "KcBRepCurrent.bmp");
			// 
			// EntityControlsGroupBox
			// 
			this.EntityControlsGroupBox.Controls.Add(this.btnPosition);
			this.EntityControlsGroupBox.Controls.Add(this.bnDown);
			this.EntityControlsGroupBox.Controls.Add(this.bnUp);
			this.EntityControlsGroupBox.Controls.Add(this.lblLayerValue);
			this.EntityControlsGroupBox.Controls.Add(this.tbName);
			this.EntityControlsGroupBox.Controls.Add(this.lblGeomTypeValue);
			this.EntityControlsGroupBox.Controls.Add(this.lblChangePosition);
			this.EntityControlsGroupBox.Controls.Add(this.bnGoTo);
			this.EntityControlsGroupBox.Controls.Add(this.bnSetCurrent);
			this.EntityControlsGroupBox.Controls.Add(this.cbShowLocalFrame);
			this.EntityControlsGroupBox.Controls.Add(this.cbVisible);
			this.EntityControlsGroupBox.Controls.Add(this.lblLayer);
			this.EntityControlsGroupBox.Controls.Add(this.lblName);
			this.EntityControlsGroupBox.Controls.Add(this.lblGeomType);
			this.EntityControlsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EntityControlsGroupBox.Location = new System.Drawing.Point(0, 0);
			this.EntityControlsGroupBox.Margin = new System.Windows.Forms.Padding(2);
			this.EntityControlsGroupBox.Name = "EntityControlsGroupBox";
			this.EntityControlsGroupBox.Padding = new System.Windows.Forms.Padding(2);
			this.EntityControlsGroupBox.Size = new System.Drawing.Size(360, 331);
			this.EntityControlsGroupBox.TabIndex = 0;
			this.EntityControlsGroupBox.TabStop = false;
			this.EntityControlsGroupBox.Text = "Selected Entity";
			// 
			// btnPosition
			// 
			this.btnPosition.Location = new System.Drawing.Point(16, 295);
			this.btnPosition.Margin = new System.Windows.Forms.Padding(2);
			this.btnPosition.Name = "btnPosition";
			this.btnPosition.Size = new System.Drawing.Size(250, 28);
			this.btnPosition.TabIndex = 14;
			this.btnPosition.Text = "Position and Orientation";
			this.btnPosition.UseVisualStyleBackColor = true;
			this.btnPosition.Click += new System.EventHandler(this.OnPosition);
			// 
			// bnDown
			// 
			this.bnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bnDown.Image = ((System.Drawing.Image)(resources.GetObject("bnDown.Image")));
			this.bnDown.Location = new System.Drawing.Point(16, 246);
			this.bnDown.Margin = new System.Windows.Forms.Padding(2);
			this.bnDown.Name = "bnDown";
			this.bnDown.Size = new System.Drawing.Size(29, 24);
			this.bnDown.TabIndex = 6;
			this.bnDown.UseVisualStyleBackColor = true;
			this.bnDown.Click += new System.EventHandler(this.OnMoveDown);
			// 
			// bnUp
			// 
			this.bnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.bnUp.Image = ((System.Drawing.Image)(resources.GetObject("bnUp.Image")));
			this.bnUp.Location = new System.Drawing.Point(16, 217);
			this.bnUp.Margin = new System.Windows.Forms.Padding(2);
			this.bnUp.Name = "bnUp";
			this.bnUp.Size = new System.Drawing.Size(29, 24);
			this.bnUp.TabIndex = 5;
			this.bnUp.UseVisualStyleBackColor = true;
			this.bnUp.Click += new System.EventHandler(this.OnMoveUp);
			// 
			// lblLayerValue
			// 
			this.lblLayerValue.AutoSize = true;
			this.lblLayerValue.Location = new System.Drawing.Point(110, 89);
			this.lblLayerValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLayerValue.Name = "lblLayerValue";
			this.lblLayerValue.Size = new System.Drawing.Size(60, 13);
			this.lblLayerValue.TabIndex = 13;
			this.lblLayerValue.Text = "LayerValue";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(110, 54);
			this.tbName.Margin = new System.Windows.Forms.Padding(2);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(153, 20);
			this.tbName.TabIndex = 0;
			this.tbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnName_KeyPress);
			this.tbName.Leave += new System.EventHandler(this.OnName_Leave);
			// 
			// lblGeomTypeValue
			// 
			this.lblGeomTypeValue.AutoSize = true;
			this.lblGeomTypeValue.Location = new System.Drawing.Point(110, 26);
			this.lblGeomTypeValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblGeomTypeValue.Name = "lblGeomTypeValue";
			this.lblGeomTypeValue.Size = new System.Drawing.Size(103, 13);
			this.lblGeomTypeValue.TabIndex = 11;
			this.lblGeomTypeValue.Text = "GeometryTypeValue";
			// 
			// lblChangePosition
			// 
			this.lblChangePosition.AutoSize = true;
			this.lblChangePosition.Location = new System.Drawing.Point(55, 236);
			this.lblChangePosition.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblChangePosition.Name = "lblChangePosition";
			this.lblChangePosition.Size = new System.Drawing.Size(84, 13);
			this.lblChangePosition.TabIndex = 9;
			this.lblChangePosition.Text = "Change Position";
			// 
			// bnGoTo
			// 
			this.bnGoTo.Location = new System.Drawing.Point(144, 174);
			this.bnGoTo.Margin = new System.Windows.Forms.Padding(2);
			this.bnGoTo.Name = "bnGoTo";
			this.bnGoTo.Size = new System.Drawing.Size(122, 32);
			this.bnGoTo.TabIndex = 4;
			this.bnGoTo.Text = "Go To";
			this.bnGoTo.UseVisualStyleBackColor = true;
			this.bnGoTo.Click += new System.EventHandler(this.OnGoTo);
			// 
			// bnSetCurrent
			// 
			this.bnSetCurrent.Location = new System.Drawing.Point(16, 174);
			this.bnSetCurrent.Margin = new System.Windows.Forms.Padding(2);
			this.bnSetCurrent.Name = "bnSetCurrent";
			this.bnSetCurrent.Size = new System.Drawing.Size(122, 32);
			this.bnSetCurrent.TabIndex = 3;
			this.bnSetCurrent.Text = "Set Current";
			this.bnSetCurrent.UseVisualStyleBackColor = true;
			this.bnSetCurrent.Click += new System.EventHandler(this.OnSetCurrent);
			// 
			// cbShowLocalFrame
			// 
			this.cbShowLocalFrame.AutoSize = true;
			this.cbShowLocalFrame.Location = new System.Drawing.Point(113, 139);
			this.cbShowLocalFrame.Margin = new System.Windows.Forms.Padding(2);
			this.cbShowLocalFrame.Name = "cbShowLocalFrame";
			this.cbShowLocalFrame.Size = new System.Drawing.Size(114, 17);
			this.cbShowLocalFrame.TabIndex = 2;
			this.cbShowLocalFrame.Text = "Show Local Frame";
			this.cbShowLocalFrame.UseVisualStyleBackColor = true;
			this.cbShowLocalFrame.CheckedChanged += new System.EventHandler(this.OnShowLocalFrame);
			// 
			// cbVisible
			// 
			this.cbVisible.AutoSize = true;
			this.cbVisible.Location = new System.Drawing.Point(16, 139);
			this.cbVisible.Margin = new System.Windows.Forms.Padding(2);
			this.cbVisible.Name = "cbVisible";
			this.cbVisible.Size = new System.Drawing.Size(56, 17);
			this.cbVisible.TabIndex = 1;
			this.cbVisible.Text = "Visible";
			this.cbVisible.UseVisualStyleBackColor = true;
			this.cbVisible.CheckedChanged += new System.EventHandler(this.OnChangeVisibility);
			// 
			// lblLayer
			// 
			this.lblLayer.AutoSize = true;
			this.lblLayer.Location = new System.Drawing.Point(13, 88);
			this.lblLayer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLayer.Name = "lblLayer";
			this.lblLayer.Size = new System.Drawing.Size(36, 13);
			this.lblLayer.TabIndex = 3;
			this.lblLayer.Text = "Layer:";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(13, 57);
			this.lblName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(38, 13);
			this.lblName.TabIndex = 2;
			this.lblName.Text = "Name:";
			// 
			// lblGeomType
			// 
			this.lblGeomType.AutoSize = true;
			this.lblGeomType.Location = new System.Drawing.Point(13, 26);
			this.lblGeomType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblGeomType.Name = "lblGeomType";
			this.lblGeomType.Size = new System.Drawing.Size(82, 13);
			this.lblGeomType.TabIndex = 1;
			this.lblGeomType.Text = "Geometry Type:";
			// 
			// mExplorerMenu
			// 
			this.mExplorerMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.viewToolStripMenuItem});
			this.mExplorerMenu.Location = new System.Drawing.Point(0, 0);
			this.mExplorerMenu.Name = "mExplorerMenu";
			this.mExplorerMenu.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
			this.mExplorerMenu.Size = new System.Drawing.Size(514, 24);
			this.mExplorerMenu.TabIndex = 2;
			this.mExplorerMenu.Text = "menuStrip1";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.detachToolStripMenuItem,
            this.joinToolStripMenuItem,
            this.joinToCurToolStripMenuItem,
            this.subtractToolStripMenuItem,
            this.replicateToolStripMenuItem,
            this.toolStripSeparator1,
            this.newObjectMainMnuItem,
            this.miActionClearAll});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(54, 20);
			this.toolStripMenuItem1.Text = "Action";
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// detachToolStripMenuItem
			// 
			this.detachToolStripMenuItem.Name = "detachToolStripMenuItem";
			this.detachToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.detachToolStripMenuItem.Text = "Detach";
			this.detachToolStripMenuItem.Click += new System.EventHandler(this.detachToolStripMenuItem_Click);
			// 
			// joinToolStripMenuItem
			// 
			this.joinToolStripMenuItem.Name = "joinToolStripMenuItem";
			this.joinToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.joinToolStripMenuItem.Text = "Join";
			this.joinToolStripMenuItem.Click += new System.EventHandler(this.OnActionJoin);
			// 
			// joinToCurToolStripMenuItem
			// 
			this.joinToCurToolStripMenuItem.Name = "joinToCurToolStripMenuItem";
			this.joinToCurToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.joinToCurToolStripMenuItem.Text = "Join to cur";
			this.joinToCurToolStripMenuItem.Click += new System.EventHandler(this.OnActionJoinToCurrent);
			// 
			// subtractToolStripMenuItem
			// 
			this.subtractToolStripMenuItem.Name = "subtractToolStripMenuItem";
			this.subtractToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.subtractToolStripMenuItem.Text = "Subtract";
			this.subtractToolStripMenuItem.Click += new System.EventHandler(this.OnActionSubtract);
			// 
			// replicateToolStripMenuItem
			// 
			this.replicateToolStripMenuItem.Name = "replicateToolStripMenuItem";
			this.replicateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.replicateToolStripMenuItem.Text = "Clone";
			this.replicateToolStripMenuItem.Click += new System.EventHandler(this.OnActionReplicate);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
			// 
			// newObjectMainMnuItem
			// 
			this.newObjectMainMnuItem.Name = "newObjectMainMnuItem";
			this.newObjectMainMnuItem.Size = new System.Drawing.Size(152, 22);
			this.newObjectMainMnuItem.Text = "New Object";
			this.newObjectMainMnuItem.Click += new System.EventHandler(this.OnNewObject);
			// 
			// miActionClearAll
			// 
			this.miActionClearAll.Name = "miActionClearAll";
			this.miActionClearAll.Size = new System.Drawing.Size(152, 22);
			this.miActionClearAll.Text = "Clear All";
			this.miActionClearAll.Visible = false;
			this.miActionClearAll.Click += new System.EventHandler(this.OnActionClearAll);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideToolStripMenuItem,
            this.showToolStripMenuItem});
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(56, 20);
			this.toolStripMenuItem2.Text = "Branch";
			// 
			// hideToolStripMenuItem
			// 
			this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
			this.hideToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.hideToolStripMenuItem.Text = "Hide";
			this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
			// 
			// showToolStripMenuItem
			// 
			this.showToolStripMenuItem.Name = "showToolStripMenuItem";
			this.showToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.showToolStripMenuItem.Text = "Show";
			this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.clearSelectionToolStripMenuItem});
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(67, 20);
			this.toolStripMenuItem3.Text = "Selection";
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// clearSelectionToolStripMenuItem
			// 
			this.clearSelectionToolStripMenuItem.Name = "clearSelectionToolStripMenuItem";
			this.clearSelectionToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.clearSelectionToolStripMenuItem.Text = "Clear Selection";
			this.clearSelectionToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideAllToolStripMenuItem,
            this.showAllToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.viewToolStripMenuItem.Text = "View";
			// 
			// hideAllToolStripMenuItem
			// 
			this.hideAllToolStripMenuItem.Name = "hideAllToolStripMenuItem";
			this.hideAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.hideAllToolStripMenuItem.Text = "Hide All";
			this.hideAllToolStripMenuItem.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
			// 
			// showAllToolStripMenuItem
			// 
			this.showAllToolStripMenuItem.Name = "showAllToolStripMenuItem";
			this.showAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.showAllToolStripMenuItem.Text = "Show All";
			this.showAllToolStripMenuItem.Click += new System.EventHandler(this.showAllToolStripMenuItem_Click);
			// 
			// EditPolygonPanelImageList
			// 
			this.EditPolygonPanelImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("EditPolygonPanelImageList.ImageStream")));
			this.EditPolygonPanelImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.EditPolygonPanelImageList.Images.SetKeyName(0, "EditPolygon_AddVertex.png");
			this.EditPolygonPanelImageList.Images.SetKeyName(1, "EditPolygon_DeleteVertex.png");
			// 
			// Explorer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(514, 355);
			this.Controls.Add(this.TreeViewAndControlsSplitContainer);
			this.Controls.Add(this.mExplorerMenu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(312, 209);
			this.Name = "Explorer";
			this.Text = "Model Explorer";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.TreeViewAndControlsSplitContainer.Panel1.ResumeLayout(false);
			this.TreeViewAndControlsSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TreeViewAndControlsSplitContainer)).EndInit();
			this.TreeViewAndControlsSplitContainer.ResumeLayout(false);
			this.EntityControlsGroupBox.ResumeLayout(false);
			this.EntityControlsGroupBox.PerformLayout();
			this.mExplorerMenu.ResumeLayout(false);
			this.mExplorerMenu.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

    }
}
