/*
 * Passes editing requests on a native model to Module1, and each editing call is skipped when the
 * model pointer is null or an entity wrapper is empty. Delete, Subtract and DeleteAll then set the
 * model's persist-modified flag once native work was done. Each call that passes a native pointer
 * is followed by GC.KeepAlive(this), which keeps the wrapper reachable until that call has
 * returned.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class ModelEditorManaged
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Is3DBuggerOn()
        {
            return Module1.Is3DBuggerOn();
        }
        /// <summary>
        /// Deletes each entity of the list (EntityNet items) with its children; entities already
        /// gone with a deleted parent are skipped.
        /// </summary>
        public unsafe void Delete(ArrayList entityList, ModelNet aModel)
        {
            // With no model nothing is deleted, and the modified flag keeps its old value.
            if (aModel.m_pModel == null)
            {
                GC.KeepAlive(this);
                return;
            }
            bool deleted = false;
            // Each element is cast to EntityNet, so any other type in the list throws
            // InvalidCastException. For three items where one is empty, DeleteEntity is called
            // twice and the flag is set once; a list of only empty items sets nothing.
            foreach (EntityNet entity in entityList)
            {
                if (!entity.IsEmpty())
                {
                    Module1.DeleteEntity(aModel.m_pModel, entity.AccessEntity());
                    deleted = true;
                }
            }
            if (deleted)
            {
                aModel.SetPersistModifiedFlag(true);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Subtracts the tool entity from the target; false when nothing was done.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Subtract(EntityNet target, EntityNet tool, ModelNet aModel, [MarshalAs(UnmanagedType.U1)] bool bInteriors)
        {
            if (target.IsEmpty() || tool.IsEmpty() || aModel.m_pModel == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            // The modified flag is set only when the native subtraction reports success.
            if (!Module1.Subtract(aModel.m_pModel, target.AccessEntity(), tool.AccessEntity(), bInteriors))
            {
                GC.KeepAlive(this);
                return false;
            }
            aModel.SetPersistModifiedFlag(true);
            GC.KeepAlive(this);
            return true;
        }
        public unsafe void OnClosing()
        {
            if (IsEmpty())
            {
                return;
            }
            Module1.OnEditorClosing(m_pModelEditor);
            GC.KeepAlive(this);
        }
        public unsafe void DeleteAll(ModelNet aModel)
        {
            if (aModel == null || aModel.m_pModel == null)
            {
                GC.KeepAlive(this);
                return;
            }
            // The flag is set after every call here, even when the model held no entities.
            Module1.DeleteAll(aModel.m_pModel);
            aModel.SetPersistModifiedFlag(true);
            GC.KeepAlive(this);
        }
    }
}
