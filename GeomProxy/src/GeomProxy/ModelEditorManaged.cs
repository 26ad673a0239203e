/*
 * Holds the native editor window, the model and the view adaptor for editing operations. The
 * editor pointer can come from the constructor, from AttachNativeEditor, or from Init, which takes
 * it from the view. IsEmpty checks only that pointer, so SelectionChanged does nothing until one
 * is set. Detach, Join and Replicate check the entity and the model's native pointer, then
 * delegate to ModelNet. They set the model's persist-modified flag only when the operation went
 * ahead.
 */
using System;
using std;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class ModelEditorManaged : IDisposable
    {
        private unsafe CWnd* m_pModelEditor;

        private ModelNet m_model;

        private ViewAdapterManaged m_viewAdaptor;
        public unsafe ModelEditorManaged(CWnd* pEditor)
        {
            m_pModelEditor = pEditor;
        }
        public unsafe ModelEditorManaged()
        {
            m_pModelEditor = null;
        }
        public unsafe void AttachNativeEditor(CWnd* pEditor)
        {
            m_pModelEditor = pEditor;
        }
        public void AttachView(ViewAdapterManaged viewAdaptor)
        {
            m_viewAdaptor = viewAdaptor;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmpty()
        {
            return System.Convert.ToBoolean(m_pModelEditor == null);
        }
        /// <summary>
        /// The view adaptor is always replaced, even by null, but the editor pointer changes only
        /// when the view returns a non-null window; otherwise the earlier pointer stays.
        /// </summary>
        public unsafe void Init(ViewAdapterManaged view)
        {
            m_viewAdaptor = view;
            if (view != null)
            {
                CWnd* editorWnd = view.GetEditorWnd();
                if (editorWnd != null)
                {
                    m_pModelEditor = editorWnd;
                }
            }
        }
        public unsafe void SelectionChanged(SceneItemManaged itemManaged)
        {
            if (!IsEmpty())
            {
                // A null item is sent to native code as a null pointer, so the selection can be
                // cleared.
                Module1.EditorSelectionChanged(m_pModelEditor, itemManaged == null ? null : itemManaged.GetSceneItem());
            }
        }
        public void UpdateViews()
        {
        }
        public void AttachModel(ModelNet aModel)
        {
            m_model = aModel;
        }
        public unsafe void Detach(EntityNet entity, ModelNet aModel)
        {
            if (entity.IsEmpty()||aModel.m_pModel == null)
            {
                GC.KeepAlive(this);
                return;
            }
            // A top-level entity has no parent to detach from, so the call returns without any
            // change.
            if (!entity.HasParent())
            {
                GC.KeepAlive(this);
                return;
            }
            aModel.Detach(entity);
            aModel.SetPersistModifiedFlag(true);
            GC.KeepAlive(this);
        }
        public void DeleteAllObjects()
        {
            // Works on the model last given to AttachModel, not on a model passed in by the
            // caller.
            DeleteAll(m_model);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Join(EntityNet childToBe, EntityNet entParentToBe, ModelNet aModel)
        {
            if (entParentToBe.IsEmpty()||aModel.m_pModel == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            // Checks run in order: parent and model first, then the child, then self-join. The
            // first failure returns false, and the modified flag stays unset.
            if (childToBe == null||childToBe.IsEmpty())
            {
                GC.KeepAlive(this);
                return false;
            }
            if (entParentToBe.IsEqualTo(childToBe))
            {
                GC.KeepAlive(this);
                return false;
            }
            // true is returned as soon as JoinEntity has been called; no result from the join is
            // checked here.
            aModel.JoinEntity(childToBe, entParentToBe);
            aModel.SetPersistModifiedFlag(true);
            GC.KeepAlive(this);
            return true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Replicate(EntityNet aEntity, ModelNet aModel)
        {
            if (aEntity.IsEmpty()||aModel.m_pModel == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            DG.Entity* replica = aModel.AddReplica(aEntity);
            // A null replica counts as failure, and the modified flag is then not set.
            if (replica == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            aModel.SetPersistModifiedFlag(true);
            GC.KeepAlive(this);
            return true;
        }
        public void GoTo(SceneItemManaged aItem)
        {
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// Dispose(bool) is empty, so this only suppresses finalization; the native editor is not
        /// released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
