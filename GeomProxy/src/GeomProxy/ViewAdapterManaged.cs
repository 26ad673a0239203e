/*
 * Wraps a native view pointer that is passed in as an int and cast. GetNative hands the raw
 * pointer out, and the other members forward it to Module1 helpers.
 */
using System;
using std;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class ViewAdapterManaged : IDisposable
    {
        unsafe private DG.View* m_pView;
        public unsafe ViewAdapterManaged(int pAdaptor)
        {
            m_pView = (DG.View*)pAdaptor;
        }
        public unsafe ViewAdapterManaged()
        {
            m_pView = null;
        }
        public unsafe DG.View* GetNative()
        {
            return m_pView;
        }
        /// <summary>
        /// m_pView is not tested before the native call. The result is always wrapped, so callers
        /// should check IsEmpty on the returned entity.
        /// </summary>
        public unsafe EntityNet GetCurrentEntity()
        {
            DG.Entity* ppEntity = Module1.aar(m_pView);
            GC.KeepAlive(this);
            return new EntityNet(ppEntity);
        }
        public unsafe void ResetViewPoint([MarshalAs(UnmanagedType.U1)] bool bFitOnly, [MarshalAs(UnmanagedType.U1)] bool bRedraw)
        {
            DG.View* pView = m_pView;
            // Without a view the call does nothing, including no redraw.
            if (pView != null)
            {
                Module1.zh((DG.ViewBase*)pView, bFitOnly, bRedraw);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// No native view is released; Dispose only suppresses finalization.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
