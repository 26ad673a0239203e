/*
 * Creates and updates presentation entities for objects in the wrapped scene, and controls
 * visibility and local frame display of entities. Wrapper arguments are cast back to Object_DG,
 * Entity_DG or Dictionary_DG and unwrapped with A(). Optional dictionaries may be null and are
 * then passed on as null.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Scene_DG : Unk, IScene_DG
    {
        
        public Scene_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IScene_dg Idg
        {
            get { return m_interface as IScene_dg; }
        }
        public IEntity_DG CreatePresentationEntity(IObject_DG obj, bool addToScene, IDictionary_DG optionsOrNull)
        {
            // A null object gives null at once without touching the scene. Otherwise the result is
            // always wrapped in a new Entity_DG.
            if (obj == null) return null;
            IDictionary_dg context = null;
            if (optionsOrNull != null)
                context = (optionsOrNull as Dictionary_DG).A() as IDictionary_dg;
            IObject_dg o = (obj as Object_DG).A() as IObject_dg;
            return new Entity_DG(Idg.CreatePresentationEntity(o, addToScene, context));
        }

        public void UpdatePresentationEntity(IObject_DG obj, IEntity_DG entity, IDictionary_DG optionsOrNull)
        {
            // Unlike CreatePresentationEntity, obj and entity are not checked here, so both must
            // be non-null wrappers of the expected types. Only the options may be null.
            Idg.UpdatePresentationEntity((obj as Object_DG).A() as IObject_dg, (entity as Entity_DG).A() as IEntity_dg, optionsOrNull == null ? null : (optionsOrNull as Dictionary_DG).A() as IDictionary_dg);
        }

        public ISelection_DG GetCurrentItemSet()
        {
            return new Selection_DG(Idg.GetCurrentItemSet());
        }

        public bool IsLocalFrameVisible(IEntity_DG entity)
        {
            return Idg.IsLocalFrameVisible((entity as Entity_DG).A() as IEntity_dg);
        }

        public void ShowLocalFrame(IEntity_DG entity, bool show)
        {
            Idg.ShowLocalFrame((entity as Entity_DG).A() as IEntity_dg, show);
        }

        public bool IsVisible(IEntity_DG entity)
        {
            return Idg.IsVisible((entity as Entity_DG).A() as IEntity_dg);
        }

        public void Show(IEntity_DG entity, bool show)
        {
            Idg.Show((entity as Entity_DG).A() as IEntity_dg, show);
        }
    }
}
