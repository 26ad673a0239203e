/*
 * Reads and sets basic properties of a wrapped native scene item through Module1: its type, name,
 * layer and whether it is an entity. Each method checks IsEmpty first and then returns an empty
 * string or false without any native call. Otherwise it forwards m_pSceneItem and keeps the
 * wrapper alive with GC.KeepAlive until the native result is in hand.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class SceneItemManaged
    {
        /// <summary>
        /// Empty string for an empty item.
        /// </summary>
        public unsafe string GetModelItemType()
        {
            if (IsEmpty())
            {
                return "";
            }
            string result = Module1.GetModelItemType(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe string GetName()
        {
            if (IsEmpty())
            {
                return "";
            }
            string result = Module1.GetName(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// False when the item is empty or the kernel refuses the name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetName(string name)
        {
            if (IsEmpty())
            {
                return false;
            }
            // The name is passed through as given, and the result is whatever the native side
            // reports.
            bool result = Module1.SetName(m_pSceneItem, name);
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Empty string for the default layer.
        /// </summary>
        public unsafe string GetLayerName()
        {
            if (IsEmpty())
            {
                return "";
            }
            string result = Module1.GetLayerName(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEntity()
        {
            if (IsEmpty())
            {
                return false;
            }
            // An item that is wrapped but is not an entity also gives false, the same answer as an
            // empty wrapper.
            bool result = Module1.IsEntity(m_pSceneItem);
            GC.KeepAlive(this);
            return result;
        }
    }
}
