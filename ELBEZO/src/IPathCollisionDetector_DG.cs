namespace ELBEZO
{
    /// <summary>Cette interface effectue une détection de collision qui prend en compte les mouvements de chacune des entités.</summary> 
    public interface IPathCollisionDetector_DG : IUnk
    {
        /// <summary>
        /// Registers an entity with its motion for detection.
        /// </summary>
        void AddObject(IEntity_DG entity, IMove_DG movement, bool includeChildren);

        /// <summary>
        /// Set that holds the registered animated objects.
        /// </summary>
        IKinematicSet_DG GetKinematicSet();
        /// <summary>
        /// Runs detection along the motions and returns a parameter value.
        /// </summary>
        double Detect(PathDetectorContext_DG context);

        /// <summary>
        /// Returns false when no collision was found.
        /// </summary>
        bool GetCollidedObjects(out IEntity_DG object0, out IEntity_DG object1);

        /// <summary>
        /// All entities involved in collisions.
        /// </summary>
        IEntityArray_DG GetCollidedObjectsEx();

        /// <summary>
        /// Entities that collide with the given entity.
        /// </summary>
        IEntityArray_DG GetCollisionCounterparts(IEntity_DG entity);
    }
}
