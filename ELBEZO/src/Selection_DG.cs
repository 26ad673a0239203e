/*
 * Reads, sets and clears selection state on the wrapped selection interface.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Selection_DG : Unk, ISelection_DG
    {
        
        public Selection_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        ISelection_dg Idg
        {
            get { return m_interface as ISelection_dg; }
        }
        public IArray_DG GetSelectedItems()
        {
            return new Array_DG(Idg.GetSelectedItems());
        }

        public void SetSelected(IEntity_DG entity, bool selected)
        {
            // The entity is converted with As<IObject_DG>() and handled by the object overload,
            // which needs the result to be an Object_DG.
            SetSelected(entity.As<IObject_DG>(), selected);
        }

        public void SetSelected(IObject_DG item, bool selected)
        {
            Idg.SetSelected((item as Object_DG).A() as IObject_dg, selected);
        }

        public void ClearSelection()
        {
            Idg.ClearSelection();
        }
    }
}
