/*
 * Registers entities with their movements in the wrapped detector, runs detection and reports
 * which entities collided. Objects are added with AddObject, Detect returns a double for a given
 * context, and the query methods read the outcome. Results come back in new Entity_DG,
 * EntityArray_DG or KinematicSet_DG wrappers.
 */
using DGAdaptor;
namespace ELBEZO
{
    class PathCollisionDetector_DG : Unk, IPathCollisionDetector_DG
    {
        
        public PathCollisionDetector_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IPathCollisionDetector_dg Idg
        {
            get { return m_interface as IPathCollisionDetector_dg; }
        }
        public void AddObject(IEntity_DG entity, IMove_DG movement, bool includeChildren)
        {
            Idg.AddObject((entity as Entity_DG).A() as IEntity_dg, (movement as Move_DG).A() as IMove_dg, includeChildren);
        }

        public IKinematicSet_DG GetKinematicSet()
        {
            return new KinematicSet_DG(Idg.GetKinematicSet());
        }

        public double Detect(PathDetectorContext_DG context)
        {
            return Idg.Detect(Adaptor.T(context));
        }

        public bool GetCollidedObjects(out IEntity_DG object0, out IEntity_DG object1)
        {
            IEntity_dg o0 = null;
            IEntity_dg o1 = null;
            // Both outputs are wrapped in new Entity_DG objects whatever the call returns or
            // leaves in o0 and o1. Check the returned bool before relying on them.
            bool result = Idg.GetCollidedObjects(ref o0, ref o1);
            object0 = new Entity_DG(o0);
            object1 = new Entity_DG(o1);
            return result;
        }

        public IEntityArray_DG GetCollidedObjectsEx()
        {
            return new EntityArray_DG((DGAdaptor.IUnk)Idg.GetCollidedObjectsEx());
        }

        public IEntityArray_DG GetCollisionCounterparts(IEntity_DG entity)
        {
            return new EntityArray_DG((DGAdaptor.IUnk)Idg.GetCollisionCounterparts((entity as Entity_DG).A() as IEntity_dg));
        }
    }
}
