/*
 * Narrows SceneItemManaged so that an item also counts as empty when AccessSceneItemOriented
 * yields null. Inherited guards such as IsVisible and HasParent then treat such items as empty.
 * EntityNet narrows this test again with AccessEntity.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class SceneItemOrientedManaged : SceneItemManaged
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool IsEmpty()
        {
            if (System.Convert.ToBoolean(m_pSceneItem == null))
            {
                return true;
            }
            return AccessSceneItemOriented() == null;
        }
        public static SceneItemOrientedManaged GetSceneItemOriented()
        {
            return new SceneItemOrientedManaged();
        }
        /// <summary>
        /// Holds nothing of its own; both paths only pass the flag to the base Dispose.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
