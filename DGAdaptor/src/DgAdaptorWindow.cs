using System;
using System.Runtime.InteropServices;
using DG;
using DG.BackendGraphics;

namespace DGAdaptor
{
    /// <summary>
    /// The window half of DgAdaptor: creating the Backend window in the host control, drawing,
    /// mouse and size input, the model and the view it shows.
    /// </summary>
    public partial class DgAdaptor
    {
        /// <summary>
        /// Creates the native Backend window object once and hands it the four event delegates, each
        /// kept alive by a GCHandle that DestroyBackend frees.
        /// </summary>
        private unsafe void CreateBackend()
        {
            if (m_backend != null)
                return;

            m_backend = Module1.ta((BackendNet*)Module1.@new(0x550U));

            m_delCurObjectChanged = new CurObjectChangedDelegate(CurEntitySetChangedHandler);
            m_gcHandleCurObjectChanged = GCHandle.Alloc(m_delCurObjectChanged);
            m_delSelection = new SelectionDelegate(SelectionHandler);
            m_gcHandleSelection = GCHandle.Alloc(m_delSelection);
            m_delIntInt = new IntIntDelegate(IntIntHandler);
            m_gcHandleIntInt = GCHandle.Alloc(m_delIntInt);
            m_delMisc = new MiscDelegate(MiscHandler);
            m_gcHandleMisc = GCHandle.Alloc(m_delMisc);

            Module1.tb(m_backend,
                Marshal.GetFunctionPointerForDelegate(m_delCurObjectChanged),
                Marshal.GetFunctionPointerForDelegate(m_delSelection),
                Marshal.GetFunctionPointerForDelegate(m_delIntInt),
                Marshal.GetFunctionPointerForDelegate(m_delMisc));

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Creates the Backend window inside the host window.
        /// </summary>
        /// <param name="hwnd"> Handle of the host window.</param>
        /// <param name="binPath"> Folder of the kernel modules.</param>
        unsafe public void Setup(IntPtr hwnd, string binPath)
        {
            CreateBackend();
            Module1.to(m_backend, hwnd, binPath);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Paints the Backend window.
        /// </summary>
        unsafe public void Draw()
        {
            Module1.ts((Backend*)m_backend);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the path of the model shown.
        /// </summary>
        unsafe public string GetModelPath()
        {
            string rv = Module1.tt(m_backend);

            GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Opens the model of this path in the Backend window.
        /// </summary>
        unsafe public void SetModelPath(string modelPath)
        {
            Module1.tu(m_backend, modelPath);

            GC.KeepAlive(this);
        }

        unsafe public void OnLMouseDown(uint nFlags, int x, int y)
        {
            Module1.tv((Backend*)m_backend, nFlags, x, y);

            GC.KeepAlive(this);
        }

        unsafe public void OnLMouseUp(uint nFlags, int x, int y)
        {
            Module1.tw((Backend*)m_backend, nFlags, x, y);

            GC.KeepAlive(this);
        }

        unsafe public void OnRMouseDown(uint nFlags, int x, int y)
        {
            Module1.tx((Backend*)m_backend, nFlags, x, y);

            GC.KeepAlive(this);
        }

        unsafe public void OnRMouseUp(uint nFlags, int x, int y)
        {
            Module1.ty((Backend*)m_backend, nFlags, x, y);

            GC.KeepAlive(this);
        }

        unsafe public void OnMouseMove(uint nFlags, int x, int y)
        {
            Module1.tz((Backend*)m_backend, nFlags, x, y);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Size event of the host window.
        /// </summary>
        unsafe public void OnSize(uint nType, int cx, int cy)
        {
            Module1.ua((Backend*)m_backend, nType, cx, cy);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the current view type, a <see cref="LocalOverlayViewType"/> value or 0 for the model view.
        /// </summary>
        unsafe public int GetViewType()
        {
            int rv = Module1.ub(m_backend);

            GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Returns the model shown in the Backend window.
        /// </summary>
        unsafe public IModel_dg GetModel()
        {
            IModel_DG* p = Module1.uc(m_backend);

            GC.KeepAlive(this);
            return new Model_DG((IUnknown*)p);
        }

        /// <summary>
        /// Shows this model in the Backend window; null detaches the current one.
        /// </summary>
        unsafe public void AttachModel(IModel_dg model)
        {
            IModel_DG* p = model == null ? null : (IModel_DG*)((Unk)model).GetNative();
            Module1.ud(m_backend, p);

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the view of the Backend window.
        /// </summary>
        unsafe public IView_dg GetView()
        {
            IView_DG* p = Module1.ue(m_backend);

            GC.KeepAlive(this);
            return new View_DG((IUnknown*)p);
        }

        /// <summary>
        /// Saves the model to its path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Save()
        {
            bool rv = Module1.uf(m_backend);

            GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Saves the model to another path, in the format its extension names.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool SaveAs(string modelPath)
        {
            bool rv = Module1.ug(m_backend, modelPath);

            GC.KeepAlive(this);
            return rv;
        }

        /// <summary>
        /// Opens the view in a window of its own (full screen).
        /// </summary>
        unsafe public void SpawnView()
        {
            Module1.uh(m_backend);

            GC.KeepAlive(this);
        }
    }
}
