/*
 * Wraps a native entity reached through the scene item pointer inherited from
 * SceneItemOrientedManaged. Child, hierarchy and visibility queries first check IsEmpty and return
 * a neutral value (0, null, -1 or false). Otherwise they pass AccessEntity() to a Module1 helper.
 * After each such call, GC.KeepAlive(this) keeps the wrapper reachable until the native call
 * returns. The six rotation methods only forward to RotateBy with axis index 0, 1 or 2 and true
 * for local or false for global axes.
 */
using System;
using std;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class EntityNet : SceneItemOrientedManaged
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool IsEmpty()
        {
            // Narrows the base checks: a non-null item pointer still counts as empty when
            // AccessEntity yields null.
            if (System.Convert.ToBoolean(m_pSceneItem == null))
            {
                return true;
            }
            return AccessEntity() == null;
        }
        public unsafe int GetChildCount()
        {
            if (IsEmpty())
            {
                return 0;
            }
            // The second argument is false, as Convert.ToBoolean(0) gives false.
            int result = Module1.ye(AccessEntity(), System.Convert.ToBoolean(0));
            GC.KeepAlive(this);
            return result;
        }
        public unsafe EntityNet GetChild(int iChildIdx)
        {
            if (IsEmpty())
            {
                return null;
            }
            // The index goes straight to the native call; a null native result still comes back
            // wrapped in a new EntityNet, so callers should test IsEmpty.
            DG.Entity* result = Module1.yf(AccessEntity(), iChildIdx);
            GC.KeepAlive(this);
            return new EntityNet(result);
        }
        public unsafe int FindChild(EntityNet aEntity)
        {
            if (IsEmpty())
            {
                // -1 means this entity is empty, not only that no child matched.
                return -1;
            }
            int result = Module1.yd(AccessEntity(), aEntity.AccessEntity());
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SwapEntities(int i)
        {
            if (IsEmpty())
            {
                return false;
            }
            bool result = Module1.yc(AccessEntity(), i);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDescendantOf(EntityNet aEntity)
        {
            if (IsEmpty())
            {
                return false;
            }
            // A target that is empty can have no descendants, so false is returned without any
            // native call.
            if (aEntity.IsEmpty())
            {
                GC.KeepAlive(this);
                return false;
            }
            bool result = Module1.ya(AccessEntity(), aEntity.AccessEntity());
            GC.KeepAlive(this);
            return result;
        }
        public void RotateAboutTheLocalXAxisBy(double angle)
        {
            RotateBy(angle, 0, true);
        }
        public void RotateAboutTheLocalYAxisBy(double angle)
        {
            RotateBy(angle, 1, true);
        }
        public void RotateAboutTheLocalZAxisBy(double angle)
        {
            RotateBy(angle, 2, true);
        }
        public void RotateAboutTheGlobalXAxisBy(double angle)
        {
            RotateBy(angle, 0, false);
        }
        public void RotateAboutTheGlobalYAxisBy(double angle)
        {
            RotateBy(angle, 1, false);
        }
        public void RotateAboutTheGlobalZAxisBy(double angle)
        {
            RotateBy(angle, 2, false);
        }
        public static EntityNet GetEntity()
        {
            return new EntityNet();
        }
        public unsafe void SetVisible([MarshalAs(UnmanagedType.U1)] bool bVisible, [MarshalAs(UnmanagedType.U1)] bool bIncludeChildren)
        {
            // Both flags pass straight to native code, and there is no IsEmpty check beforehand.
            Module1.yb(AccessEntity(), bVisible, bIncludeChildren);
            GC.KeepAlive(this);
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Holds no resources of its own; both paths only forward the flag to the base Dispose.
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
