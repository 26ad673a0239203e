/*
 * Wraps a native model pointer that is public, so other wrappers such as ModelEditorManaged read
 * m_pModel directly. The one constructor leaves it null. Most queries copy the pointer to a local
 * variable and return a neutral value (0, false or an empty EntityNet) when it is null. Otherwise
 * they forward to Module1 helpers and call GC.KeepAlive(this) afterwards.
 */
using System;
using std;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class ModelNet : IDisposable
    {
        unsafe public DG.Model* m_pModel;
        public unsafe ModelNet()
        {
            m_pModel = null;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmpty()
        {
            return System.Convert.ToBoolean(m_pModel == null);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmptyEx()
        {
            if (m_pModel == null)
            {
                return true;
            }
            return System.Convert.ToBoolean(GetEntityCount() == 0);
        }
        public unsafe DG.Model* AccessModel()
        {
            return m_pModel;
        }
        public unsafe int GetEntityCount()
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null)
            {
                return 0;
            }
            // The second argument is false (Convert.ToBoolean(0)).
            int result = Module1.yz(pModel, System.Convert.ToBoolean(0));
            GC.KeepAlive(this);
            return result;
        }
        public unsafe int GetItemsCount()
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null)
            {
                return 0;
            }
            int result = Module1.yr(pModel, (DG.Model.EScItemType)2);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe EntityNet GetEntity(int iEntityIdx)
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null)
            {
                // Returns an empty EntityNet rather than null. EntityNet.GetChild does the
                // opposite and returns null, so callers must test IsEmpty here.
                return new EntityNet();
            }
            DG.Entity* pEntity = Module1.yp(pModel, iEntityIdx);
            // A null entity for the index also yields an empty wrapper, so a bad index cannot be
            // told apart from an empty model.
            if (pEntity == null)
            {
                GC.KeepAlive(this);
                return new EntityNet();
            }
            return new EntityNet(pEntity);
        }
        public unsafe void ShowAll([MarshalAs(UnmanagedType.U1)] bool bShow)
        {
            DG.Model* pModel = m_pModel;
            if (pModel != null)
            {
                Module1.yw(pModel, bShow);
                GC.KeepAlive(this);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SwapEntities(int i)
        {
            DG.Model* pModel = m_pModel;
            if (pModel == null)
            {
                return false;
            }
            bool result = Module1.yt(pModel, i);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe void SetPersistModifiedFlag([MarshalAs(UnmanagedType.U1)] bool fModified)
        {
            DG.Model* pModel = m_pModel;
            if (pModel != null)
            {
                Module1.yx(pModel, fModified);
                GC.KeepAlive(this);
            }
        }
        public static ModelNet GetModel()
        {
            return new ModelNet();
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsModelStructureFlagOn(int flags)
        {
            return System.Convert.ToBoolean((int)((uint)flags >> 1 & 1u));
        }
        public unsafe void UnregisterNotifyClient(int clientID)
        {
            Module1.yq(m_pModel, clientID, 0u);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Releases nothing; the native model is not freed by this wrapper.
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
