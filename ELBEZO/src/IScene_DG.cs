/*
 * Declares scene handling of displayed entities. It builds or refreshes a presentation entity for
 * an object, returns the current item set, and reads or sets the visibility of an entity and of
 * its local frame.
 */
namespace ELBEZO
{
    /// <summary>Cette interface gère la représentation des entités du model.</summary> 
    public interface IScene_DG : IUnk
    {
        IEntity_DG CreatePresentationEntity(IObject_DG obj, bool addToScene, IDictionary_DG optionsOrNull);

        void UpdatePresentationEntity(IObject_DG obj, IEntity_DG entity, IDictionary_DG optionsOrNull);

        ISelection_DG GetCurrentItemSet();

        bool IsLocalFrameVisible(IEntity_DG entity);

        void ShowLocalFrame(IEntity_DG entity, bool show);

        bool IsVisible(IEntity_DG entity);

        void Show(IEntity_DG entity, bool show);
    }
}
