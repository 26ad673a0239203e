// Stand-in for the native DG kernel (a CAD kernel and renderer, not rebuilt): the Module1 functions
// DgAdaptor calls. Each Backend window keeps the state the control reads back; its model and view
// live in the shared DGKernel.Store. Drawing, picking, measuring and the view commands do nothing.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DG.BackendGraphics;
using DGAdaptor;
using DGKernel;

internal static unsafe class Module1
{
    class Window
    {
        public bool solid = true, axes, normals, transient;
        public int back = 0xFFFFFF, viewType, model, view, client;
        public string path = "";
        public IntIntDelegate intInt;
    }

    static readonly Dictionary<IntPtr, Window> windows = new Dictionary<IntPtr, Window>();

    // The window of this Backend pointer; a throwaway one before the window exists.
    static Window W(void* b) => windows.TryGetValue((IntPtr)b, out Window w) ? w : new Window();

    // IntInt callback codes of the window: 0 context menu, 1 view type changed.
    static void Notify(Window w, int code, int n0, int n1) => w.intInt?.Invoke(code, n0, n1);

    static void Attach(Window w, int model)
    {
        w.model = model;
        KView view = Store.GetView(w.view);
        if (view != null) view.Model = model;
    }

    static void SetViewType(void* b, LocalOverlayViewType type)
    {
        Window w = W(b);
        w.viewType = (int)type;
        Notify(w, 1, w.viewType, 0);
    }

    public static void* @new(uint size) => (void*)Marshal.AllocHGlobal((int)size);
    public static void delete(void* p, uint size) => Marshal.FreeHGlobal((IntPtr)p);
    public static void VariantInit(tagVARIANT* v) => *v = default;

    // BackendNet: constructor (a window with its view and no model), callbacks, setup, destroy.
    public static BackendNet* ta(BackendNet* b) { windows[(IntPtr)b] = new Window { view = Store.CreateView(0) }; return b; }
    public static void tb(void* b, IntPtr curObjChanged, IntPtr selection, IntPtr intInt, IntPtr misc) => W(b).intInt = Marshal.GetDelegateForFunctionPointer<IntIntDelegate>(intInt);
    public static void to(void* b, IntPtr hwnd, string binPath) { }
    public static void tf(void* b, bool design) { }
    public static void uu() { }
    public static void rm(void* b, int n) { }
    public static void ro(void* b, int n) => W(b).intInt = null;
    public static void rq(void* b) => windows.Remove((IntPtr)b);

    // Object generator and global API: the stand-in has neither.
    public static IObjectGenerator_DG* tc() => null;
    public static IGlobalAPI_DG* td() => null;

    // State read back: render solid, global axes, back colour, model path, model, view, view type.
    public static bool vd(void* b) => W(b).solid;
    public static void ve(void* b, bool value) => W(b).solid = value;
    public static bool vf(void* b) => W(b).axes;
    public static void vg(void* b, bool value) => W(b).axes = value;
    public static int te(void* b) => W(b).back;
    public static void vh(void* b, int color) => W(b).back = color;
    public static string tt(void* b) => W(b).path;
    public static void tu(void* b, string path) { Window w = W(b); w.path = path ?? ""; Attach(w, w.path == "" ? 0 : Store.OpenModel(w.path)); }
    public static IModel_DG* uc(void* b) => (IModel_DG*)W(b).model;
    public static void ud(void* b, IModel_DG* model) => Attach(W(b), (int)model);
    public static IView_DG* ue(void* b) => (IView_DG*)W(b).view;
    public static int ub(void* b) => W(b).viewType;
    public static bool uk(void* b, EBoolQuestion q) =>
        q == EBoolQuestion.IsMenuState ? W(b).model != 0 : q == EBoolQuestion.IsMenuShowNormals ? W(b).normals : W(b).transient;

    // Save, Save As: the stand-in writes no model files.
    public static bool uf(void* b) => false;
    public static bool ug(void* b, string path) => false;

    // Model Explorer: opens the Edit plug-in's explorer on the window's model and view, as the kernel does,
    // with the explorer's OnEvent registered as a notify client of the model.
    public static void tr(void* b)
    {
        Window w = W(b);
        Type explorer = Type.GetType("Edit.Explorer, Edit");
        if (explorer == null) return;
        if (w.model != 0 && !Store.IsNotifyClient(w.model, w.client))
            w.client = Store.RegisterNotifyClient(w.model, (Action<int, int>)Delegate.CreateDelegate(typeof(Action<int, int>), explorer.GetMethod("OnEvent")));
        explorer.GetMethod("Display").Invoke(null, new object[] { new IntPtr(w.model), new IntPtr(w.view), 0, new IntPtr(w.model != 0 ? w.client : 0) });
    }

    // Overlay editor: New Overlay enters the edge editor, its Exit command leaves it; all its commands are enabled.
    public static void tq(void* b) => SetViewType(b, LocalOverlayViewType.LocalOverlayViewTypeSNPHEdge);
    public static void th(void* b, int type, int id) { if (id == (int)Cmdid.ID_EXIT_EDGE_EDITOR) SetViewType(b, LocalOverlayViewType.LocalOverlayViewTypeSNPHSurface); }
    public static int tg(void* b, int type, int id) => (int)ETri.True;

    // Normals and measurement style toggles (read back by the menu check marks).
    public static void ut(void* b) => W(b).normals = !W(b).normals;
    public static void tm(void* b) => W(b).transient = true;
    public static void tl(void* b) => W(b).transient = false;

    // Right button up: the window asks for its context menu.
    public static void ty(void* b, uint flags, int x, int y) => Notify(W(b), 0, x, y);

    // Drawing, view commands, measurements, input, size, full screen, events: nothing to do without a renderer.
    public static void ts(void* b) { }
    public static void va(void* b) { }
    public static void uz(void* b) { }
    public static void un(void* b) { }
    public static void uy(void* b) { }
    public static void us(void* b) { }
    public static void ur(void* b) { }
    public static void uq(void* b) { }
    public static void up(void* b) { }
    public static void uo(void* b) { }
    public static void um(void* b) { }
    public static void tp(void* b) { }
    public static void tn(void* b) { }
    public static void ul(void* b) { }
    public static void uh(void* b) { }
    public static void uj(void* b, int evt, int on) { }
    public static void ti(void* b, uint ch, uint rep, uint flags) { }
    public static void tj(void* b, uint ch, uint rep, uint flags) { }
    public static void tk(void* b, uint ch, uint rep, uint flags) { }
    public static void tv(void* b, uint flags, int x, int y) { }
    public static void tw(void* b, uint flags, int x, int y) { }
    public static void tx(void* b, uint flags, int x, int y) { }
    public static void tz(void* b, uint flags, int x, int y) { }
    public static void ua(void* b, uint type, int cx, int cy) { }
}
