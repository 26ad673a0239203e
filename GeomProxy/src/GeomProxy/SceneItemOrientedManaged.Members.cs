/*
 * Moves and turns a native oriented scene item. Each public transform checks IsEmpty, gets the
 * oriented pointer through AccessSceneItemOriented and hands it to the matching Module1 call, so
 * an empty wrapper does nothing and raises no error. The constructors only pass their arguments to
 * the base wrapper. GetLocalFrameOrigin reads the origin back into a FrameOrigin.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class SceneItemOrientedManaged
    {
        public SceneItemOrientedManaged() : base()
        {
        }
        public unsafe SceneItemOrientedManaged(DG.ModelItem* pSceneItem) : base(pSceneItem)
        {
        }
        public SceneItemOrientedManaged(SceneItemManaged aItem) : base(aItem)
        {
        }
        /// <summary>
        /// Null when the native item is not an oriented item.
        /// </summary>
        public unsafe DG.SceneItemOriented* AccessSceneItemOriented()
        {
            // The conversion runs on every call and is not cached, so it always follows the
            // current value of m_pSceneItem.
            DG.SceneItemOriented* result = Module1.AsSceneItemOriented(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Axis codes: 0 = X, 1 = Y, 2 = Z; angle in degrees.
        /// </summary>
        public unsafe void RotateBy(double angle, int axis, [MarshalAs(UnmanagedType.U1)] bool bLocal)
        {
            if (IsEmpty())
            {
                return;
            }
            // Angle, axis code and bLocal are passed on exactly as given, with no range check on
            // this side.
            Module1.RotateBy(AccessSceneItemOriented(), angle, axis, bLocal);
            GC.KeepAlive(this);
        }
        public unsafe void TranslateByLocalVector(double x, double y, double z)
        {
            if (IsEmpty())
            {
                return;
            }
            // Local and global translation share one native call: true here selects the local
            // frame, and false in TranslateByGlobalVector selects the global one.
            Module1.TranslateBy(AccessSceneItemOriented(), x, y, z, true);
            GC.KeepAlive(this);
        }
        public unsafe void TranslateByGlobalVector(double x, double y, double z)
        {
            if (IsEmpty())
            {
                return;
            }
            Module1.TranslateBy(AccessSceneItemOriented(), x, y, z, false);
            GC.KeepAlive(this);
        }
        public unsafe void ResetOrientation()
        {
            if (IsEmpty())
            {
                return;
            }
            Module1.ResetOrientation(AccessSceneItemOriented());
            GC.KeepAlive(this);
        }
        public unsafe void SetOrigin(double x, double y, double z)
        {
            if (IsEmpty())
            {
                return;
            }
            Module1.SetOrigin(AccessSceneItemOriented(), x, y, z);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// (0, 0, 0) for an empty item.
        /// </summary>
        public unsafe FrameOrigin GetLocalFrameOrigin()
        {
            FrameOrigin origin = new FrameOrigin();
            if (IsEmpty())
            {
                return origin;
            }
            // The three out arguments write straight into the fields of origin, so the native call
            // fills the value that is returned.
            Module1.GetOrigin(AccessSceneItemOriented(), out origin.x, out origin.y, out origin.z);
            GC.KeepAlive(this);
            return origin;
        }
    }
}
