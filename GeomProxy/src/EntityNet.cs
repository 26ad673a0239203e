/*
 * Wraps a native entity and forwards each query or edit to `EntityAdapter` through the pointer
 * that `AccessEntity` returns. The child and descendant queries first test `IsEmpty` and return a
 * neutral value (0, null, -1 or false) without touching native code. After each native call they
 * call `GC.KeepAlive(this)`. The six rotation helpers all go through `RotateBy`, passing an axis
 * index and a local-or-global flag.
 */
using System;
using System.Runtime.CompilerServices;

using DG;
namespace GeomProxy
{
    //\brief .NET class-wrapper of Entity class.
    public partial class EntityNet : SceneItemOrientedManaged
    {
        public unsafe int GetChildCount() 
        {
			// An empty wrapper reports no children rather than calling the adapter.
			if( IsEmpty() ) return 0;
			int iRes = EntityAdapter.fGetChildCount(AccessEntity(), false);
            // Keeps this wrapper reachable until the native call has returned, so the native
            // entity behind it is not released mid-call.
            GC.KeepAlive(this);
            return iRes; 
        }

        public unsafe EntityNet GetChild(int iChildIdx)
        {
            // An empty wrapper returns null instead of a wrapped child.
            if (IsEmpty()) return null;
            DG.Entity* pEntityNative = EntityAdapter.fGetChildAt(AccessEntity(), iChildIdx);
            GC.KeepAlive(this);
            // The native child pointer is wrapped in a new `EntityNet` on every call, so two calls
            // for the same index give distinct managed objects.
            return new EntityNet(pEntityNative);
        }
        public unsafe int FindChild(EntityNet aEntity) 
		{
			// Only this wrapper is checked for emptiness; `aEntity` must be non-null, or
			// dereferencing it throws.
			if( IsEmpty() )
				return -1;

			int iChild=EntityAdapter.fGetChildIndex(AccessEntity(), aEntity.AccessEntity());
            GC.KeepAlive(this);
            return iChild;
		}
        public unsafe bool SwapEntities(int i) 
        {
            if (IsEmpty()) return false;

            bool bRes = EntityAdapter.fSwapEntities(AccessEntity(), i);
            GC.KeepAlive(this);
            return bRes;
        }

        public unsafe bool IsDescendantOf(EntityNet aEntity) 
        { 
            if( IsEmpty() )
                return false;
            // An empty target cannot have descendants, so the answer is false without a native
            // call.
            if( aEntity.IsEmpty() )
            {
                GC.KeepAlive(this);
                return false;
            }

            bool bRes=EntityAdapter.fIsDescendantOf(AccessEntity(), aEntity.AccessEntity());
            GC.KeepAlive(this);	
            return bRes;    
        }

        /// <summary>
        /// Axis index 0, 1 and 2 selects X, Y and Z; the third argument true rotates about the
        /// entity's own axes.
        /// </summary>
        public void RotateAboutTheLocalXAxisBy(double angle) { RotateBy(angle,0,true); }
        public void RotateAboutTheLocalYAxisBy(double angle) { RotateBy(angle, 1, true); }
        public void RotateAboutTheLocalZAxisBy(double angle) { RotateBy(angle, 2, true); }

        /// <summary>
        /// The same axis indices with false rotate about the global axes instead of the local ones.
        /// </summary>
        public void RotateAboutTheGlobalXAxisBy(double angle) { RotateBy(angle, 0, false); }
        public void RotateAboutTheGlobalYAxisBy(double angle) { RotateBy(angle, 1, false); }
        public void RotateAboutTheGlobalZAxisBy(double angle) { RotateBy(angle, 2, false); }

        protected override void Dispose(bool bDisposing)
        {
            if( bDisposing )
            {
                // The base cleanup runs inside a finally block after an empty try, because a
                // finally block is not cut short by a thread abort on .NET Framework.
                try{}
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Factory that builds a wrapper through the parameterless constructor.
        /// </summary>
        public static EntityNet GetEntity() { return new EntityNet(); } 

        public unsafe void SetVisible(bool bVisible, bool bIncludeChildren)
        {
            // Unlike the queries above, this forwards to the adapter without an `IsEmpty` check;
            // `bIncludeChildren` is passed straight through.
            EntityAdapter.fSetVisible(AccessEntity(),bVisible,bIncludeChildren);
            GC.KeepAlive(this);
        }
    }
}
