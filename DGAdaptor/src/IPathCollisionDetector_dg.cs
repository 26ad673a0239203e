namespace DGAdaptor
{
    /// <summary>
    /// Finds the first collision among entities that move along their paths.
    /// </summary>
    public interface IPathCollisionDetector_dg : IUnk
    {
        /// <summary>
        /// Objects added here go into the kinematic set that GetKinematicSet returns.
        /// </summary>
        void AddObject(IEntity_dg entity, IMove_dg movement, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includeChildren);

        IKinematicSet_dg GetKinematicSet();

        // t-value of first point of collision, sweeping through [0 1]
        double Detect
               (
               PathDetectorContext_dg context
               );

        // false:no collision between all objects; TRUE: collision, object0 and object1 become the pair of collided objects, but not necessarily the subgeometric items in collision
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetCollidedObjects
             (
             ref IEntity_dg object0, // narrow phase collision result
             ref IEntity_dg object1  // narrow phase collision result
             );

        // array of arrays of colliding objects; 1-1, 1-2, 2-1, 3-1 etc. is possible
        IEntityArray_dg GetCollidedObjectsEx();

        // IEntity [1:m] for a main objects; IEntity [1],  the main object, has no entry, which rule also applies a wall object
        IEntityArray_dg GetCollisionCounterparts(IEntity_dg entity);
    }
}
