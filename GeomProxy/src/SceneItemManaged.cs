/*
 * `SceneItemManaged` wraps a native model item pointer; its queries test `IsEmpty`, call
 * `SceneItemAdapter`, then `GC.KeepAlive(this)`. The copy constructor copies only the pointer, so
 * several wrappers can refer to one native item. `IsEqualTo` compares those addresses.
 * `SceneItemOrientedManaged` adds a `Dispose` override that routes cleanup to the base class.
 */
using System;
using System.Runtime.CompilerServices;
using DG;

namespace GeomProxy
{
    public partial class SceneItemManaged : IDisposable
    {
        protected unsafe DG.ModelItem* m_pSceneItem;

        public  unsafe DG.ModelItem* GetSceneItem()
        {
            return m_pSceneItem; 
        }
        protected  unsafe void SetSceneItem(DG.ModelItem* pItem)
        { 
            m_pSceneItem = pItem;  
        }

        /// <summary>
        /// Copies the address, not the item, so both wrappers see the same native object.
        /// </summary>
        public  unsafe SceneItemManaged(SceneItemManaged aItem) { m_pSceneItem = aItem.m_pSceneItem; }
        public  unsafe SceneItemManaged(DG.ModelItem* pSceneItem) { m_pSceneItem = pSceneItem; }
        public  unsafe SceneItemManaged() { m_pSceneItem = null; }


        public unsafe bool IsEqualTo(SceneItemManaged aItem)
        {
            if (aItem==null)
                return (false);

            // Identity comparison: equal only for the same native address, so two wrappers with
            // null pointers also compare equal.
            bool bRes=m_pSceneItem==aItem.m_pSceneItem;
            GC.KeepAlive(this);
            return bRes;
        }


        public unsafe bool IsVisible()
        {
            if (IsEmpty())
                return (false);
            bool bRes=SceneItemAdapter.fIsVisible(m_pSceneItem);
            GC.KeepAlive(this);
            return bRes;
        }

        public unsafe bool IsSelected()
        {
            if (IsEmpty()) return (false);
            // The selection query takes the item as an `Elemt` pointer, so the pointer is cast
            // before the call.
            bool bRes=SceneItemAdapter.fIsSelected((DG.Elemt*)m_pSceneItem);
            GC.KeepAlive(this);
            return bRes;
        }

        public unsafe SceneItemManaged GetParent()
        {
            // An empty item returns a fresh empty wrapper rather than null, so callers can chain
            // calls without a null check.
            if( IsEmpty() ) return new SceneItemManaged();
            // The parent pointer is turned into a managed object by the adapter's factory, not by
            // a constructor here.
            SceneItemManaged aRes = SceneItemAdapter.fCreateSceneItemManaged((DG.ModelItem*)SceneItemAdapter.fGetParent(m_pSceneItem));
            GC.KeepAlive(this);
            return aRes;
        }

        public unsafe	bool HasParent()
        {
            if( IsEmpty() ) return false;
            if (SceneItemAdapter.fGetParent(m_pSceneItem)==null)
            {
                GC.KeepAlive(this);
                return false;
            }
            return true;
        }


        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        protected virtual void Dispose(bool bDisposing) { }
    }

    public class SceneItemOrientedManaged : SceneItemManaged
    {
        protected override void Dispose(bool bDisposing)
        {
            if( bDisposing )
            {
                // Same pattern as in `EntityNet`: an empty try with the base cleanup in finally,
                // so a thread abort cannot interrupt it.
                try{}
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        public static SceneItemOrientedManaged GetSceneItemOriented() { return new SceneItemOrientedManaged(); } 
    }
}
