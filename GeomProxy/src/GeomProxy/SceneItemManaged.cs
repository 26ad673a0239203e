/*
 * Base wrapper around a native model item pointer kept in protected m_pSceneItem, which derived
 * wrappers share and narrow by overriding IsEmpty. IsVisible, IsSelected, GetParent and HasParent
 * call the virtual IsEmpty first, so a subclass's stricter test applies to them too. Once that
 * test passes, they forward the pointer to Module1 helpers.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class SceneItemManaged : IDisposable
    {
        unsafe protected DG.ModelItem* m_pSceneItem;
        protected unsafe void SetSceneItem(DG.ModelItem* pItem)
        {
            m_pSceneItem = pItem;
        }
        public unsafe DG.ModelItem* GetSceneItem()
        {
            return m_pSceneItem;
        }
        /// <summary>
        /// Shares the same native pointer as aItem; no native copy is made.
        /// </summary>
        public unsafe SceneItemManaged(SceneItemManaged aItem)
        {
            m_pSceneItem = aItem.m_pSceneItem;
        }
        public unsafe SceneItemManaged(DG.ModelItem* pSceneItem)
        {
            m_pSceneItem = pSceneItem;
        }
        public unsafe SceneItemManaged()
        {
            m_pSceneItem = null;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsEmpty()
        {
            return System.Convert.ToBoolean(m_pSceneItem == null);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqualTo(SceneItemManaged aItem)
        {
            if (aItem == null)
            {
                return false;
            }
            bool result = m_pSceneItem == aItem.m_pSceneItem;
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsVisible()
        {
            if (IsEmpty())
            {
                return false;
            }
            bool result = Module1.xp(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSelected()
        {
            if (IsEmpty())
            {
                return false;
            }
            bool result = Module1.xs((DG.Elemt*)m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe SceneItemManaged GetParent()
        {
            // An empty wrapper gives a new empty SceneItemManaged, not null.
            if (IsEmpty())
            {
                return new SceneItemManaged();
            }
            SceneItemManaged result = Module1.uq((DG.ModelItem*)Module1.xn(m_pSceneItem));
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Reports a parent when Module1.xn returns non-null for this item;
        /// ModelEditorManaged.Detach uses this to skip top-level entities.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool HasParent()
        {
            if (IsEmpty())
            {
                return false;
            }
            if (Module1.xn(m_pSceneItem) == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            return true;
        }
        /// <summary>
        /// No native resource is released; Dispose only suppresses finalization.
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
