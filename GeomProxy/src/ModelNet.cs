/*
 * Three thin managed wrappers over native objects. `ModelNet` holds a model pointer,
 * `ViewAdapterManaged` holds a view pointer built from a 64-bit integer, and `ModelEditorManaged`
 * holds a native window pointer. `ModelEditorManaged` also keeps references to a `ModelNet` and a
 * `ViewAdapterManaged`, supplied through `AttachModel`, `AttachView` or `Init`. Native calls go
 * through the `ModelAdapter` and `ViewAdapter` functions and are followed by `GC.KeepAlive`. Each
 * `Dispose(bool)` body here is empty, so disposing releases no native memory.
 */
using System;
using System.Runtime.CompilerServices;

using DG;
namespace GeomProxy
{
    public class ModelNet : IDisposable 
    {
        public unsafe DG.Model* m_pModel;
        
        public unsafe ModelNet() { m_pModel = null; }

        /// <summary>
        /// Counts as empty both when no model pointer is set and when the model holds zero
        /// entities.
        /// </summary>
        public unsafe bool IsEmptyEx() 
	    {	
		    if( m_pModel==null )
                return true;
            return( this.GetEntityCount()==0 );
	    }

        public unsafe DG.Model* AccessModel() { return m_pModel; }

        /// <summary>
        /// A null model yields 0 without reaching the adapter.
        /// </summary>
        unsafe public int GetEntityCount() { if (m_pModel == null) return 0; int iRes = ModelAdapter.fGetEntityCount(m_pModel, false); GC.KeepAlive(this); return iRes; }
        unsafe public void UnregisterNotifyClient(Int64 clientID) { ModelAdapter.fUnregisterNotifyClient(m_pModel, clientID, 0u);GC.KeepAlive(this);}
        unsafe public int GetItemsCount() { if (m_pModel == null) return 0; int iRes = ModelAdapter.fGetItemsCount(m_pModel, DG.Model.EScItemType.MAIN_TYPE); GC.KeepAlive(this); return iRes; }
        public static ModelNet GetModel() { return new ModelNet(); } // Создать объект без параметров
        /// <summary>
        /// Tests bit 1 of flags: 6 gives 6&gt;&gt;1 = 3 and 3&amp;1 = 1, so true; 5 gives 2&amp;1 =
        /// 0, so false.
        /// </summary>
        public static bool IsModelStructureFlagOn(int flags) { return ((flags >> 1) & 1)==1; 	}

        /// <summary>
        /// Suppresses finalization after the (empty) virtual cleanup, so a disposed wrapper costs
        /// the finalizer nothing.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this);}
        protected virtual void Dispose(bool bDisposing) { }

    }
	public class ViewAdapterManaged:IDisposable
	{
		private unsafe DG.View* m_pView;//
		/// <summary>
		/// The integer is reinterpreted as the address of a native view; 0 leaves the wrapper with
		/// a null pointer.
		/// </summary>
		unsafe public ViewAdapterManaged(Int64 pAdaptor){m_pView=(DG.View*)pAdaptor;}//
		unsafe public ViewAdapterManaged(){m_pView=null;}//

		unsafe public DG.View* GetNative(){return m_pView;}//

		unsafe public EntityNet GetCurrentEntity()
		{
			DG.Entity *mEntity;
			mEntity= ViewAdapter.fGetCurrentEntity(m_pView);
			GC.KeepAlive(this);
			return new EntityNet(mEntity);
		}//
		unsafe public void ResetViewPoint(bool bFitOnly, bool bRedraw)
		{
			if(this.m_pView!=null)
			{
				// Runs only for a non-null view, so `ResetViewPoint` on an empty adapter does
				// nothing.
				ViewAdapter.fResetViewPoint((DG.ViewBase*)(m_pView), bFitOnly, bRedraw); 
				GC.KeepAlive(this);
			}
		}//

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        protected virtual void Dispose(bool bDisposing) { }

	};


    public partial class ModelEditorManaged : IDisposable
    {
        private unsafe CWnd* m_pModelEditor; // an pointer to an MFC native class.
        private ModelNet m_model;
        private ViewAdapterManaged m_viewAdaptor;
        public unsafe ModelEditorManaged(CWnd* pEditor) { m_pModelEditor = pEditor; }
        public unsafe ModelEditorManaged() { m_pModelEditor = null; }


        public unsafe void AttachNativeEditor(CWnd* pEditor) { m_pModelEditor = pEditor; }

        public void AttachView(ViewAdapterManaged viewAdaptor) { m_viewAdaptor = viewAdaptor; }
        unsafe public void Init(ViewAdapterManaged view)
        {
            // The view reference is replaced even when `view` is null.
            m_viewAdaptor = view;
            if (view != null)
            {
                CWnd* p = view.GetEditorWnd();
                // The editor window is replaced only when the view supplies a non-null one, so an
                // editor attached earlier survives otherwise.
                if (p != null)
                    m_pModelEditor = p;
            }
        }

        public void SelectionChanged(SceneItemManaged itemManaged)
        {
            
        }
        public void UpdateViews() { }

        public void AttachModel(ModelNet aModel)
        {
            m_model = aModel;
        }

        /// <summary>
        /// Passes whatever model `AttachModel` last stored, which is null if it was never called.
        /// </summary>
        public void DeleteAllObjects() { DeleteAll(m_model); }
        public void GoTo(SceneItemManaged aItem) { }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        protected virtual void Dispose(bool bDisposing) { }

    }

}
