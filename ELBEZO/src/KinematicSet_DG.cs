/*
 * Wraps an adaptor kinematic set: entities are added with their movement, listed, cleared and
 * positioned through SetPosition, each call forwarded to the adaptor.
 */
using DGAdaptor;

namespace ELBEZO
{
    class KinematicSet_DG : Unk, IKinematicSet_DG
    {
        public KinematicSet_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        DGAdaptor.IKinematicSet_dg Idg { get { return m_interface as DGAdaptor.IKinematicSet_dg; } }
        public void AddObject(IEntity_DG entity, IMove_DG movement, bool includeChildren)
        {
            // entity and movement must be Entity_DG and Move_DG wrappers; both are unwrapped
            // before the call.
            Idg.AddObject((entity as Entity_DG).A() as DGAdaptor.IEntity_dg, (movement as Move_DG).A() as DGAdaptor.IMove_dg, includeChildren);
        }

        public IEntityArray_DG GetObjects()
        {
            // The adaptor's result is cast to DGAdaptor.IUnk so it fits the EntityArray_DG
            // constructor.
            return new EntityArray_DG((DGAdaptor.IUnk)Idg.GetObjects());
        }

        public void Clear()
        {
            Idg.Clear();
        }

        public void SetPosition(double t)
        {
            Idg.SetPosition(t);
        }
    }
}
