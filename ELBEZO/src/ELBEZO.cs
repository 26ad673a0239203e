/*
 * A Windows Forms user control that hosts a native 3D view through a DgAdaptor, forwarding mouse,
 * keyboard, resize, paint and context-menu input to it and turning its callbacks back into .NET
 * events. Until Load runs Init outside design mode, ModelPath, RenderSolid, ShowGlobalAxes and
 * BackColor live only in local fields. Init then creates the adaptor, binds it to the window
 * handle, pushes those fields in and attaches the nested EventManager; from then on the property
 * getters read from the adaptor. In design mode a DesignModePainter draws a preview built from the
 * same fields. When the adaptor reports a view-type change, the context menu is rebuilt, switching
 * between the designer's items and an overlay edge-editing menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;

using DGAdaptor;

namespace ELBEZO
{
// Note: For mouse events (MouseDown, MouseMove, MouseUp, Click) the MouseEventArgs.X and .Y property reference a location relative to the control, not the parent form.
// See http://www.dotnetperls.com/mouseeventargs-x-y.

[DisplayName("DG Kernel Control")]
[Description("3D modeling and computing component.")]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(ELBEZO), "ELBEZO.bmp")]
public partial class ELBEZO : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Raised only as the last step of Init. It makes Init run once and gates Draw, the property
	/// accessors and the back-color push, which need a bound adaptor.
	/// </summary>
	private bool m_bSetupOK = false;
	/// <summary>
	/// Design-time copies of ModelPath, RenderSolid and ShowGlobalAxes. They are the property
	/// values before Init, StoreDesignProperties pushes them into the adaptor, and GetPainter
	/// copies them into the preview.
	/// </summary>
	private string m_strModelPathDesign = string.Empty;
	private bool m_bRenderSolidDesign = true;
	private bool m_bShowGlobalAxesDesign = false;
	/// <summary>
	/// Created by Init or lazily by A(), and released by Dispose. The mouse, key and menu handlers
	/// call it without a null check, so they expect Init to have run.
	/// </summary>
	private DgAdaptor m_adaptor = null;
	/// <summary>
	/// Built on demand by GetPainter for design-mode painting, and dropped on resize.
	/// </summary>
	private DesignModePainter m_painter = null;

	/// <summary>
	/// Caches the answer of IsDesignModeDg so the reflection walk up the parent chain runs once.
	/// Unknown means not yet computed.
	/// </summary>
	ThreeState_DG m_eDesignMode = ThreeState_DG.Unknown; // try to work around the designer instantiating twice

	/// <summary>
	/// Backing delegates for the four public events. The custom add/remove accessors fill them, and
	/// the Raise/Fire methods invoke them.
	/// </summary>
	private EventHandler<CurrentCurrentEntitySetChangedEventArgs> onCurrentEntitySetChanged;
	private EventHandler<SelectionEventArgs> onSelection;
	private EventHandler<MenuEventArgs> onMenuEvent;
	private EventHandler<DgkMiscEventArgs> onDgkMiscEvent;

	/// <summary>
	/// Adaptor callback sink, created and attached in Init.
	/// </summary>
	private EventManager m_eventMgr;
	#region designer

	/// <summary>
	/// The AssemblyResolve hook is added before InitializeComponent. From then on, a failed load of
	/// an assembly whose name starts with DgAdaptor is routed to DynaModuleElbezo.
	/// </summary>
	public ELBEZO()
	{
		m_strModelPathDesign = string.Empty;
		m_bRenderSolidDesign = true;
		m_bShowGlobalAxesDesign = false;
		AppDomain.CurrentDomain.AssemblyResolve += MyResolveEventHandler;
		InitializeComponent();
	}

	/// <summary>
	/// Skipping Init in design mode means the adaptor is never bound to a window there, and
	/// painting falls to DesignModePainter.
	/// </summary>
	private void OnLoad(object sender, EventArgs e)
	{
		if (IsDesignModeDg())
			return;
		Init();
	}

	/// <summary>
	/// The order matters. The design-mode flag is set before Setup binds the adaptor to this
	/// control's Handle, which creates the window if it does not exist yet. The design fields are
	/// pushed only after Setup. m_bSetupOK is set last, so the property accessors keep using local
	/// fields until the adaptor is ready.
	/// </summary>
	private void Init()
	{
		if (m_bSetupOK)
			return;

		// Reuses an adaptor already made by A() instead of creating a second one.
		if (null == m_adaptor)
			m_adaptor = new DgAdaptor();

		m_adaptor.SetDesignMode(IsDesignModeDg());

		string strModPath = DynaModuleElbezo.GetBinPath();
		m_adaptor.Setup(this.Handle, strModPath);

		StoreDesignProperties();
		m_eventMgr = new EventManager(this);
		m_adaptor.AttachEventManager(m_eventMgr);
		m_bSetupOK = true;	
	}

	/// <summary>
	/// Only names starting with DgAdaptor are delegated. Returning null for any other name leaves
	/// the runtime's normal failure path unchanged.
	/// </summary>
	static private System.Reflection.Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
	{
		if (args.Name.StartsWith("DgAdaptor"))
			return DynaModuleElbezo.MyResolveEventHandler(sender, args);
		return null;
	}

	/// <summary>
	/// Lazy accessor that starts the backend without binding a window, unlike Init. If Init or an
	/// earlier call already created the adaptor, it is returned as is, without StartBackend.
	/// </summary>
	private DgAdaptor A()
	{
		if (null == m_adaptor)
		{
			m_adaptor = new DgAdaptor();
			m_adaptor.StartBackend();
		}
		return m_adaptor;
	}

	// designer need to be able to paint the 3D control
	private void OnPaint(object sender, PaintEventArgs e)
	{
		// In design mode the adaptor is never set up, so the preview comes from DesignModePainter,
		// refreshed with the current field values by GetPainter.
		if (IsDesignModeDg())
		{
			try
			{
				GetPainter().OnPaint(e.Graphics);
			}
			catch (System.Exception)
			{
				// allow failed paints in design mode
			}
			return;
		}

		// At runtime nothing is drawn until Init has finished, because before Setup the adaptor
		// has no window to draw into.
		if (m_bSetupOK) 
			m_adaptor.Draw();
	}

	/// <summary>
	/// Creates the painter once, then copies the design fields, BackColor, current pixel size and
	/// resolved model path into it on every call, so each paint uses current values.
	/// </summary>
	private DesignModePainter GetPainter()
	{
		if (null == m_painter)
			m_painter = new DesignModePainter();

		m_painter.m_bRenderSolidDesign = m_bRenderSolidDesign;
		m_painter.m_bShowGlobalAxesDesign = m_bShowGlobalAxesDesign;
		m_painter.m_BackColor = this.BackColor;
		Rectangle r = this.Bounds;
		m_painter.m_pxWidth = r.Width;
		m_painter.m_pxHeight = r.Height;
		m_painter.m_strModelPath = GetModelPath();
		return m_painter;
	}

	/// <summary>
	/// Resolves the model path for the design-time preview. An empty path stays empty and a rooted
	/// path is returned unchanged. Once an adaptor exists, its own resolved path is used instead of
	/// the rules below.
	/// </summary>
	private string GetModelPath()
	{
		if (m_strModelPathDesign == string.Empty)
			return string.Empty;
		if (Path.IsPathRooted(m_strModelPathDesign))
			return m_strModelPathDesign;

		if (null != m_adaptor)
			return m_adaptor.GetModelPath();

		// A path relative to the running process has no meaning here, so no preview model is
		// loaded.
		if (m_strModelPathDesign.StartsWith("<EXEPATH>")) // path relative to the executing process
			return string.Empty; 

		string strModPath = DynaModuleElbezo.GetBinPath();
		string strElbezoLoc = "<OCXPATH>";
		// The marker is removed and leading separators are trimmed before joining, because
		// Path.Combine returns the second part alone when it is rooted. Example: bin path
		// C:\app\bin and <OCXPATH>\models\a.mdg give models\a.mdg, then C:\app\bin\models\a.mdg.
		if (m_strModelPathDesign.StartsWith(strElbezoLoc))
		{
			string strSuffix = m_strModelPathDesign.Replace(strElbezoLoc, string.Empty).TrimStart('\\', '/');
			return Path.Combine(strModPath, strSuffix);
		}

		// Any other relative path is joined to the folder above the first \bin in the bin path,
		// matched case-insensitively. Example: C:\app\Bin\x64 with m.mdg cuts at index 6 and gives
		// C:\app\m.mdg. A bin path without \bin yields an empty string.
		int indexBin = strModPath.ToLower().IndexOf("\\bin");
		if (indexBin < 0)
			return string.Empty;

		return Path.Combine(strModPath.Substring(0, indexBin), m_strModelPathDesign);
	}

	/// <summary>
	/// Called by Init after Setup so the adaptor starts with the values the designer serialized.
	/// BackColor is passed in Win32 color form.
	/// </summary>
	private void StoreDesignProperties()
	{
		m_adaptor.SetModelPath(m_strModelPathDesign);
		m_adaptor.SetRenderSolid(m_bRenderSolidDesign);
		m_adaptor.SetShowGlobalAxes(m_bShowGlobalAxesDesign);
		m_adaptor.SetBackColor(System.Drawing.ColorTranslator.ToWin32(this.BackColor));
	}

	/// <summary>
	/// Reads the protected DesignMode property by reflection and recurses up Parent, because
	/// DesignMode is true only for a control sited directly in a designer, not for one nested
	/// inside a designed control.
	/// </summary>
	private bool IsDesignMode(Control control) {
		if ((bool)control.GetType().GetProperty("DesignMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control, null))
			return true;
		return control.Parent == null ? false : IsDesignMode(control.Parent);
	}

	/// <summary>
	/// The first answer is kept, and later calls return it even if the control is moved to another
	/// parent.
	/// </summary>
	private bool IsDesignModeDg()
	{
		if (m_eDesignMode != ThreeState_DG.Unknown)
			return (m_eDesignMode == ThreeState_DG.True);
		bool bDgDsnMode = IsDesignMode(this);
		m_eDesignMode = (bDgDsnMode) ? ThreeState_DG.True : ThreeState_DG.False;
		return (bDgDsnMode);
	}

	/// <summary>
	/// The flags hold the left button plus the Shift/Ctrl state read from ModifierKeys at call
	/// time, not from the event. X and Y are relative to this control.
	/// </summary>
	private void OnLMouseDownDg(MouseEventArgs e)
	{
		MouseEventFlags mef = MouseEventFlags.MK_LBUTTON;
		mef |= ((ModifierKeys & Keys.Shift) == Keys.Shift ? MouseEventFlags.MK_SHIFT : 0);
		mef |= ((ModifierKeys & Keys.Control) == Keys.Control ? MouseEventFlags.MK_CONTROL : 0);
		m_adaptor.OnLMouseDown((uint)mef, e.X, e.Y);
	}

	/// <summary>
	/// Releases are forwarded with zero flags.
	/// </summary>
	private void OnLMouseUpDg(MouseEventArgs e)
	{
		m_adaptor.OnLMouseUp(0, e.X, e.Y);
	}

	/// <summary>
	/// Reached from EventManager when the adaptor reports a new view type.
	/// </summary>
	private void OnViewTypeChanged()
	{
		RebuildMenu();
	}

	/// <summary>
	/// Rebuilds contextMenu by view type. The surface view restores the designer's nine top-level
	/// items and resizes the strip. The edge view builds five fresh command items plus a separator.
	/// Any other view type leaves the current items untouched. Each overlay item's Tag holds its
	/// command id for UpdateOverlayMenu, while its Name is what OnOverlayMenuCommand dispatches on.
	/// </summary>
	private void RebuildMenu()
	{
		if (m_adaptor.GetViewType() == (int)LocalOverlayViewType.LocalOverlayViewTypeSNPHSurface) // 3
		{
			contextMenu.Items.Clear();
			contextMenu.Items.AddRange(new ToolStripItem[] { renderSurface, renderWireFrame, toolStripMenuItem1, showGlobalFrame, launchModelExplorer, saveModelAs, miView, miEdit, miMeasurements });
			contextMenu.Size = new System.Drawing.Size(181, 208);
		}
		else if (m_adaptor.GetViewType() == (int)LocalOverlayViewType.LocalOverlayViewTypeSNPHEdge) // 2
		{
			contextMenu.Items.Clear();

			ToolStripMenuItem miNewStrip = new ToolStripMenuItem();
			miNewStrip.Name = "miNewStrip";
			miNewStrip.Size = new Size(154, 22);
			miNewStrip.Text = "New Strip";
			miNewStrip.Tag = (int)Cmdid.ID_CREATE_AREA;
			miNewStrip.Click += new EventHandler(OnOverlayMenuCommand);

			ToolStripMenuItem miDelete = new ToolStripMenuItem();
			miDelete.Name = "miDelete";
			miDelete.Size = new Size(154, 22);
			miDelete.Text = "Delete";
			miDelete.Tag = (int)Cmdid.ID_DELETE;
			miDelete.Click += new EventHandler(OnOverlayMenuCommand);

			ToolStripMenuItem miBreak = new ToolStripMenuItem();
			miBreak.Name = "miBreak";
			miBreak.Size = new Size(154, 22);
			miBreak.Text = "Break";
			miBreak.Tag = (int)Cmdid.ID_BREAK;
			miBreak.Click += new EventHandler(OnOverlayMenuCommand);

			ToolStripMenuItem miCloseLoop = new ToolStripMenuItem();
			miCloseLoop.Name = "miCloseLoop";
			miCloseLoop.Size = new Size(154, 22);
			miCloseLoop.Text = "Close Loop";
			miCloseLoop.Tag = (int)Cmdid.ID_CLOSE;
			miCloseLoop.Click += new EventHandler(OnOverlayMenuCommand);

			ToolStripMenuItem miExit = new ToolStripMenuItem();
			miExit.Name = "miExit";
			miExit.Size = new Size(154, 22);
			miExit.Text = "Exit";
			miExit.Tag = (int)Cmdid.ID_EXIT_EDGE_EDITOR;
			miExit.Click += new EventHandler(OnOverlayMenuCommand);

			contextMenu.Items.AddRange(new ToolStripItem[] { miNewStrip, miDelete, miBreak, miCloseLoop, new ToolStripSeparator(), miExit });
		}
	}

	/// <summary>
	/// Dispatches on the item's Name, not its Tag, so the names here must match those set in
	/// RebuildMenu. Senders that are not menu items, and unknown names, do nothing.
	/// </summary>
	private void OnOverlayMenuCommand(object sender, EventArgs e)
	{
		if (sender is ToolStripMenuItem)
		{
			ToolStripMenuItem mi = sender as ToolStripMenuItem;
			if (mi.Name == "miNewStrip")
				m_adaptor.OnCommand(0, (int)Cmdid.ID_CREATE_AREA);
			else if (mi.Name == "miDelete")
				m_adaptor.OnCommand(0, (int)Cmdid.ID_DELETE);
			else if (mi.Name == "miBreak")
				m_adaptor.OnCommand(0, (int)Cmdid.ID_BREAK);
			else if (mi.Name == "miCloseLoop")
				m_adaptor.OnCommand(0, (int)Cmdid.ID_CLOSE);
			else if (mi.Name == "miExit")
				m_adaptor.OnCommand(0, (int)Cmdid.ID_EXIT_EDGE_EDITOR);
		}
	}

	/// <summary>
	/// Works only in the edge view. For each menu item whose Tag is an int command id, it asks the
	/// adaptor and enables the item only when the answer is exactly 1. The separator and items
	/// without an int Tag are skipped.
	/// </summary>
	private void UpdateOverlayMenu()
	{
		if (m_adaptor.GetViewType() != (int)LocalOverlayViewType.LocalOverlayViewTypeSNPHEdge) // 2
			return;

		foreach (ToolStripItem tsi in contextMenu.Items)
			if (tsi != null && tsi is ToolStripMenuItem)
			{
				ToolStripMenuItem mi = tsi as ToolStripMenuItem;
				if (mi.Tag != null && mi.Tag is int)
				{
					int nCmd = (int)mi.Tag;
					int nEnable = m_adaptor.OnUpdateCommand(0, nCmd);
					mi.Enabled = (nEnable == 1);
				}
			}
	}

	/// <summary>
	/// In the edge view, overlay item enablement is refreshed on every right press, before the
	/// press is forwarded.
	/// </summary>
	private void OnRMouseDownDg(MouseEventArgs e)
	{
		if (m_adaptor.GetViewType() == (int)LocalOverlayViewType.LocalOverlayViewTypeSNPHEdge) // 2
			UpdateOverlayMenu();

		MouseEventFlags mef = MouseEventFlags.MK_RBUTTON;
		mef |= ((ModifierKeys & Keys.Shift) == Keys.Shift ? MouseEventFlags.MK_SHIFT : 0);
		mef |= ((ModifierKeys & Keys.Control) == Keys.Control ? MouseEventFlags.MK_CONTROL : 0);
		m_adaptor.OnRMouseDown((uint)mef, e.X, e.Y);
	}

	private void OnRMouseUpDg(MouseEventArgs e)
	{
		m_adaptor.OnRMouseUp(0, e.X, e.Y);
	}

	#endregion designer

	#region public interface

	/// <summary>
	/// Each call wraps the adaptor's current model in a new Model_DG.
	/// </summary>
	public IModel_DG GetModel()
	{
		return new Model_DG(m_adaptor.GetModel());
	}

	/// <summary>
	/// Null detaches the current model. Otherwise the argument must be a Model_DG, whose wrapped
	/// object is taken through A() and passed on as IModel_dg.
	/// </summary>
	public void AttachModel(IModel_DG model)
	{
		if (null == model)
		{
			m_adaptor.AttachModel((IModel_dg)null);
			return;
		}
		DGAdaptor.IUnk idg = (model as Model_DG).A();
		m_adaptor.AttachModel((idg as IModel_dg));
	}

	/// <summary>
	/// Each call returns a new View_DG wrapper.
	/// </summary>
	public IView_DG GetView()
	{
		return new View_DG(m_adaptor.GetView());
	}

	public void UpdateView()
	{
		m_adaptor.UpdateView();
	}

	public void UpdateDeep()
	{
		m_adaptor.UpdateDeep();
	}

	public bool SaveAs(string modelPath)
	{
		return m_adaptor.SaveAs(modelPath);
	}

	public bool Save()
	{
		return m_adaptor.Save();
	}

	/// <summary>
	/// Before Init, this property reads and writes only the design field. After Init, reads come
	/// from the adaptor and writes go to both. Every set also updates an existing preview painter,
	/// marks it modified and invalidates the control.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public string ModelPath
	{
		get
		{
			if (m_bSetupOK)
				return m_adaptor.GetModelPath();
			return m_strModelPathDesign;
		}
		set
		{
			if (m_bSetupOK)
				m_adaptor.SetModelPath(value);
			m_strModelPathDesign = value;
			if (null != m_painter)
			{
				m_painter.m_strModelPath = m_strModelPathDesign;
				m_painter.SetPropsModified();
			}
			this.Invalidate();
		}
	}

	/// <summary>
	/// Follows the same field/adaptor split and preview update as ModelPath.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public bool RenderSolid
	{
		get
		{
			if (m_bSetupOK)
				return m_adaptor.GetRenderSolid();
			return m_bRenderSolidDesign;
		}
		set
		{
			if (m_bSetupOK)
				m_adaptor.SetRenderSolid(value);
			m_bRenderSolidDesign = value;
			if (null != m_painter)
			{
				m_painter.m_bRenderSolidDesign = m_bRenderSolidDesign;
				m_painter.SetPropsModified();
			}
			this.Invalidate();
		}
	}

	/// <summary>
	/// Follows the same field/adaptor split and preview update as ModelPath.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public bool ShowGlobalAxes
	{
		get
		{
			if (m_bSetupOK)
				return m_adaptor.GetShowGlobalAxes();
			return m_bShowGlobalAxesDesign;
		}
		set
		{
			if (m_bSetupOK)
				m_adaptor.SetShowGlobalAxes(value);
			m_bShowGlobalAxesDesign = value;
			if (null != m_painter)
			{
				m_painter.m_bShowGlobalAxesDesign = m_bShowGlobalAxesDesign;
				m_painter.SetPropsModified();
			}
			this.Invalidate();
		}
	}

	/// <summary>
	/// Forwards the event type as its integer value.
	/// </summary>
	public void RequestEvent(Event_DG eventType, bool request)
	{
		m_adaptor.RequestEvent((int)eventType, request);
	}

	/// <summary>
	/// Keeps the adaptor (once set up) and any preview painter in step with BackColor, then
	/// repaints.
	/// </summary>
	private void OnBackColorChanged(object sender, EventArgs e)
	{
		if (m_bSetupOK)
			m_adaptor.SetBackColor(System.Drawing.ColorTranslator.ToWin32(this.BackColor));
		if (null != m_painter)
		{
			m_painter.m_BackColor = this.BackColor;
			m_painter.SetPropsModified();
		}
		this.Invalidate();
	}

	/// <summary>
	/// Works in the reverse direction, pulling the adaptor's color when it reports a change. The
	/// equality check ends the cycle: assigning BackColor raises BackColorChanged, which pushes the
	/// same color back to the adaptor.
	/// </summary>
	private void UpdateBackColor()
	{
		Color backColor = System.Drawing.ColorTranslator.FromWin32(m_adaptor.GetBackColor());
		if (backColor == this.BackColor)
			return;
		this.BackColor = backColor;
		if (null != m_painter)
		{
			m_painter.m_BackColor = this.BackColor;
			m_painter.SetPropsModified();
		}
	}

	[Description("Raised when the current entity set changes")]
	public event EventHandler<CurrentCurrentEntitySetChangedEventArgs> CurrentEntitySetChanged
	{
		add { onCurrentEntitySetChanged += value; }
		remove { onCurrentEntitySetChanged -= value; }
	}

	protected virtual void RaiseCurrentEntitySetChanged(CurrentCurrentEntitySetChangedEventArgs e)
	{
		if (onCurrentEntitySetChanged != null)
			onCurrentEntitySetChanged(this, e);
	}

	[Description("Selection Event")]
	public event EventHandler<SelectionEventArgs> Selection
	{
		add { onSelection += value; }
		remove { onSelection -= value; }
	}

	protected virtual void RaiseSelection(SelectionEventArgs e)
	{
		if (onSelection != null)
			onSelection(this, e);
	}

	[Description("Raised when a context menu command selected")]
	public event EventHandler<MenuEventArgs> MenuEvent
	{
		add { onMenuEvent += value; }
		remove { onMenuEvent -= value; }
	}

	protected virtual void RaiseMenuEvent(MenuEventArgs e)
	{
		if (onMenuEvent != null)
			onMenuEvent(this, e);
	}

	/// <summary>
	/// Raises MenuEvent synchronously and returns false when Cancel is true after the handlers ran.
	/// The menu handlers then skip their adaptor action.
	/// </summary>
	private bool FireMenuEvent(MenuCommand command)
	{
		MenuEventArgs args = new MenuEventArgs(command);
		RaiseMenuEvent(args);
		return !args.Cancel;
	}

	[Description("Generic event")]
	public event EventHandler<DgkMiscEventArgs> DgkMisc
	{
		add { onDgkMiscEvent += value; }
		remove { onDgkMiscEvent -= value; }
	}

	protected virtual void FireDgkMisc(DgkMiscEventArgs e)
	{
		if (onDgkMiscEvent != null)
			onDgkMiscEvent(this, e);
	}

	#endregion public interface - other

	/// <summary>
	/// Receives callbacks from the adaptor. Each override wraps the interface pointers it receives
	/// in the public wrapper types, leaves a member null when a pointer is null, and re-raises
	/// through the owning control.
	/// </summary>
	private class EventManager : DGAdaptor.EventManagerCli
	{
		ELBEZO m_elbezo;
		public EventManager(ELBEZO elbezo)
		{
			m_elbezo = elbezo;
		}

		/// <summary>
		/// Integer codes received by IntIntHandler. Their declaration order fixes the values 0, 1
		/// and 2.
		/// </summary>
		public enum ECallBackEventType
		{
			eCbOnContextMenu,
			eCbOnViewTypeChanged,
			eCbOnBackColorChanged,
		}

		public override void CurrentEntitySetChanged(IEntityArray_dg iEntityArr)
		{
			CurrentCurrentEntitySetChangedEventArgs args = new CurrentCurrentEntitySetChangedEventArgs();
			if (!UnkP.IsNull(iEntityArr))
				args.NewCurrentEntitySet = new EntityArray_DG(iEntityArr);
			m_elbezo.RaiseCurrentEntitySetChanged(args);
		}

		public override void SelectionHandler(int SelectionItemType_DG_val, IList_dg elements, IEntity_dg entity, IDictionary_dg context)
		{
			SelectionEventArgs args = new SelectionEventArgs();
			args.ItemType = (SelectionItemType_DG)SelectionItemType_DG_val;
			if (!UnkP.IsNull(elements))
				args.Items = new List_DG(elements);
			if (!UnkP.IsNull(context))
				args.Context = new Dictionary_DG(context);
			if (!UnkP.IsNull(entity))
				args.OwnerEntity = new Entity_DG(entity);
			m_elbezo.RaiseSelection(args);
		}

		/// <summary>
		/// n0 and n1 are passed only to OnContextMenu, which ignores them. Unrecognized codes are
		/// dropped.
		/// </summary>
		public override void IntIntHandler(int callBackEventType, int n0, int n1)
		{
			if (callBackEventType == (int)ECallBackEventType.eCbOnContextMenu)
			{
				m_elbezo.OnContextMenu(n0, n1);
			}
			else if (callBackEventType == (int)ECallBackEventType.eCbOnViewTypeChanged)
			{
				m_elbezo.OnViewTypeChanged();
			}
			else if (callBackEventType == (int)ECallBackEventType.eCbOnBackColorChanged)
			{
				m_elbezo.UpdateBackColor();
			}
		}

		/// <summary>
		/// Arguments implementing IUnk are replaced by their implementation object. Anything else,
		/// including null, passes through unchanged.
		/// </summary>
		public override void MiscHandler(int callBackEventType, Object par0, Object par1)
		{
			DgkMiscEventArgs args = new DgkMiscEventArgs();
			args.eventType = (Event_DG)callBackEventType;
			if (par0 is DGAdaptor.IUnk)
				args.param0 = Unk.GetImplementation(par0 as DGAdaptor.IUnk);
			else
				args.param0 = par0;
			if (par1 is DGAdaptor.IUnk)
				args.param1 = Unk.GetImplementation(par1 as DGAdaptor.IUnk);
			else
				args.param1 = par1;
			m_elbezo.FireDgkMisc(args);
		}
	}

	/// <summary>
	/// Flips the field first, then assigns the property. The property stores the same value again,
	/// but also forwards it to the adaptor and the preview.
	/// </summary>
	private void OnGlobalFrame(object sender, EventArgs e)
	{
		m_bShowGlobalAxesDesign = !m_bShowGlobalAxesDesign;
		ShowGlobalAxes = m_bShowGlobalAxesDesign;
		showGlobalFrame.Checked = m_bShowGlobalAxesDesign;
	}

	private void OnModelExplorer(object sender, EventArgs e)
	{
		m_adaptor.LaunchExplorer();
	}

	/// <summary>
	/// Unlike most menu handlers, the render-mode commands raise no MenuEvent and cannot be
	/// cancelled. The two check marks are kept mutually exclusive before the view update.
	/// </summary>
	private void OnMenuSurface(object sender, EventArgs e)
	{
		RenderSolid = true;
		renderSurface.Checked = true;
		renderWireFrame.Checked = false;
		UpdateView();
	}

	private void OnMenuWireFrame(object sender, EventArgs e)
	{
		RenderSolid = false;
		renderSurface.Checked = false;
		renderWireFrame.Checked = true;
		UpdateView();
	}

	private void OnMenuSaveAs(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.saveModelAs))
			return;
		SaveFileDialog saveFileDialog1 = new SaveFileDialog();

		// GetDirectoryName is not called for an empty path.
		saveFileDialog1.InitialDirectory = string.IsNullOrEmpty(ModelPath) ? string.Empty : System.IO.Path.GetDirectoryName(ModelPath);
		saveFileDialog1.FileName = System.IO.Path.GetFileName(ModelPath);
		saveFileDialog1.Filter = "Model files (*.mdg)|*.mdg|(*.glm)|*.glm|STEP Files (*.stp,*step)|*.stp;*step|IGES Files (*.iges,*igs)|*.iges;*.igs|BREP Files (*.brep,*rle)|*.brep;*rle|CSFDB Files (*.csf,*.csfdb)|*.csf;*.csfdb|ACIS Files (*.sat)|*.sat|STL Files (*.stl)|*.stl|VRML Files(*.wrl,*vrml)|*.wrl;*.vrml}|CSV Files(*.csv)|*.csv|XYZ Files(*.xyz)|*.xyz||";
		// FilterIndex is 1-based, so the first entry (*.mdg) is preselected.
		saveFileDialog1.FilterIndex = 1;
		saveFileDialog1.RestoreDirectory = false;

		if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			return;

		string filename = saveFileDialog1.FileName;
		m_adaptor.SaveAs(filename);
	}

	/// <summary>
	/// Each handler from here down raises MenuEvent first and runs its adaptor action only if it
	/// was not cancelled.
	/// </summary>
	private void OnMenuFullScreen(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.launchFullScreen))
			return;
		m_adaptor.SpawnView();
	}

	private void OnMenuNormals(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.showNormals))
			return;
		m_adaptor.OnNormals();
	}

	private void OnMenuGrid(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.launchGridOptions))
			return;
		m_adaptor.OnGrid();
	}

	private void OnMenuViewReset(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.viewReset))
			return;
		m_adaptor.OnReset();
	}

	private void OnMenuViewResetOrientation(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.viewResetOrientation))
			return;
		m_adaptor.OnResetOrientation();
	}

	private void OnMenuViewFit(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.viewFit))
			return;
		m_adaptor.OnFit();
	}

	private void OnMenuViewBirdsEye(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.launchBirdsEyeView))
			return;
		m_adaptor.OnBirdsEye();
	}

	private void OnMenuViewPerspective(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.viewPerspective))
			return;
		m_adaptor.OnPerspective();
	}

	/// <summary>
	/// Some commands are sent as keystroke sequences through OnChar, with the same arguments used
	/// for real key presses: 's' alone here, and 's' followed by '1' or '2' in the next two
	/// handlers.
	/// </summary>
	private void OnMenuSelectVertices(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.selectVertices))
			return;
		m_adaptor.OnChar('s', uint.MaxValue, 0u);
	}

	private void OnMenuSelectEdges(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.selectEdges))
			return;
		m_adaptor.OnChar('s', uint.MaxValue, 0u);
		m_adaptor.OnChar('1', uint.MaxValue, 0u);
	}

	private void OnMenuSelectFaces(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.selectFaces))
			return;
		m_adaptor.OnChar('s', uint.MaxValue, 0u);
		m_adaptor.OnChar('2', uint.MaxValue, 0u);
	}

	private void OnMenuSelectEntities(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.selectEntities))
			return;
		m_adaptor.OnSelectEntities();
	}

	private void OnMenuEditModify(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.editModify))
			return;
		m_adaptor.OnEditModify();
	}

	private void OnMenuNewOverlay(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.editNewOverlay))
			return;
		m_adaptor.OnOverlay();
	}

	private void OnMenuMeasurementsAddDistance(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsAddDistance))
			return;
		m_adaptor.OnMeasurementAddDistance();
	}

	/// <summary>
	/// Point, modify and delete-all measurement commands likewise send 'm' followed by a second
	/// character.
	/// </summary>
	private void OnMenuMeasurementsAddPoint(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsAddPoint))
			return;
		m_adaptor.OnChar('m', uint.MaxValue, 0u);
		m_adaptor.OnChar('p', uint.MaxValue, 0u);
	}

	private void OnMenuMeasurementsAddAngle(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsAddAngle))
			return;
		m_adaptor.OnMeasurementAngle();
	}

	private void OnMenuMeasurementsModify(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsModify))
			return;
		m_adaptor.OnChar('m', uint.MaxValue, 0u);
		m_adaptor.OnChar('n', uint.MaxValue, 0u);
	}

	private void OnMenuMeasurementsDelete(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsDelete))
			return;
		m_adaptor.OnMeasurementDelete();
	}

	private void OnMenuMeasurementsDeleteAll(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsDeleteAll))
			return;
		m_adaptor.OnChar('m', uint.MaxValue, 0u);
		m_adaptor.OnChar('d', uint.MaxValue, 0u);
	}

	private void OnMenuMeasurementsStyleTransient(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsStyleTransient))
			return;
		m_adaptor.OnMeasurementStyleTransient();
	}

	private void OnMenuMeasurementsStylePersistent(object sender, EventArgs e)
	{
		if (!FireMenuEvent(MenuCommand.measurementsStylePersistent))
			return;
		m_adaptor.OnMeasurementStylePersistent();
	}

	/// <summary>
	/// Tells an existing adaptor the new size and refreshes its view. The preview's cached image is
	/// deleted and the painter dropped.
	/// </summary>
	private void OnSize(object sender, EventArgs e)
	{
		int width = this.Size.Width;
		int height = this.Size.Height;
		if (null != m_adaptor)
		{
			m_adaptor.OnSize(0, width, height);
			UpdateView();
		}
		if (null != m_painter)
		{
			m_painter.DeleteImage();
			m_painter = null; // need to recreate with new size parameters
		}
	}

}
}
