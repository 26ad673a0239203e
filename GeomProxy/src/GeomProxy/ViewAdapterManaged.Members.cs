/*
 * Drives a native view through Module1: it reads context flags, marks entities as current or
 * frame-visible, refreshes the view, moves to an item, syncs the selection and returns the editor
 * window. Each method copies m_pView into a local. When no view is attached, it returns false or
 * null, or does nothing, without any native call. Empty entity or item arguments are handled the
 * same way, and empty list entries are skipped.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class ViewAdapterManaged
    {
        /// <summary>
        /// False when no view is attached.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetContextBoolParam(int index)
        {
            DG.View* pView = m_pView;
            if (pView == null)
            {
                return false;
            }
            // The index is passed on unchecked, and the native view decides what it means.
            bool result = Module1.GetContextBoolParam(pView, index);
            GC.KeepAlive(this);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCurrent(EntityNet aEntity)
        {
            DG.View* pView = m_pView;
            if (pView == null || aEntity.IsEmpty())
            {
                return false;
            }
            bool result = Module1.IsCurrent(pView, aEntity.AccessEntity());
            GC.KeepAlive(this);
            return result;
        }
        public unsafe void SetCurrent(EntityNet aEntity, [MarshalAs(UnmanagedType.U1)] bool bCurrent)
        {
            DG.View* pView = m_pView;
            if (pView != null && !aEntity.IsEmpty())
            {
                // The same call both marks and unmarks an entity, depending on bCurrent.
                Module1.SetCurrent(pView, aEntity.AccessEntity(), bCurrent);
                GC.KeepAlive(this);
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsFrameVisible(EntityNet aEntity)
        {
            DG.View* pView = m_pView;
            if (pView == null || aEntity.IsEmpty())
            {
                return false;
            }
            bool result = Module1.IsFrameVisible(pView, aEntity.AccessEntity());
            GC.KeepAlive(this);
            return result;
        }
        public unsafe void SetFrameVisible(EntityNet aEntity, [MarshalAs(UnmanagedType.U1)] bool bVisible)
        {
            DG.View* pView = m_pView;
            if (pView != null && !aEntity.IsEmpty())
            {
                Module1.SetFrameVisible(pView, aEntity.AccessEntity(), bVisible);
                GC.KeepAlive(this);
            }
        }
        public unsafe void UpdateView()
        {
            DG.View* pView = m_pView;
            if (pView != null)
            {
                Module1.UpdateView(pView);
                GC.KeepAlive(this);
            }
        }
        public unsafe void GoTo(SceneItemManaged aItem)
        {
            DG.View* pView = m_pView;
            if (pView != null && !aItem.IsEmpty())
            {
                // GoTo accepts any scene item, not only entities, and passes on its raw native
                // item pointer.
                Module1.GoTo(pView, aItem.GetSceneItem());
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Selects in the view the entities of the list (EntityNet items) and no others.
        /// </summary>
        public unsafe void OnNotifySelectionChanged(ArrayList entityList)
        {
            DG.View* pView = m_pView;
            if (pView == null)
            {
                return;
            }
            // The selection is cleared first, so the view ends up with only the listed entities.
            // For a list [a, empty wrapper, b] the view selects a and b, and an empty list leaves
            // nothing selected.
            Module1.ClearSelection(pView);
            // Elements are cast to EntityNet, so a list that holds another type throws
            // InvalidCastException after the selection has already been cleared.
            foreach (EntityNet entity in entityList)
            {
                if (!entity.IsEmpty())
                {
                    Module1.Select(pView, entity.AccessEntity());
                }
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Null when no view is attached or the view has no native editor.
        /// </summary>
        public unsafe CWnd* GetEditorWnd()
        {
            DG.View* pView = m_pView;
            if (pView == null)
            {
                return null;
            }
            // The native window pointer is returned exactly as Module1 gives it.
            CWnd* result = Module1.GetEditorWnd(pView);
            GC.KeepAlive(this);
            return result;
        }
    }
}
