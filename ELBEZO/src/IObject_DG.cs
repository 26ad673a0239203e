namespace ELBEZO
{
    /// <summary>
    /// Objects that carry their own placement frame.
    /// </summary>
    public interface IObjectOriented_DG : IUnk
    {
        /// <summary>
        /// Placement frame of the object.
        /// </summary>
        IFrame_DG GetLocation();
    }

    /// <summary><b>IObject_DG</b> is the base interface for all O3D objects.
    /// <para>This interface provides basic methods on objects such as copy, identity test, 
    /// hash...</para>
    /// </summary>
    public interface IObject_DG : IUnk
    {
        /// <summary>
        /// Reference identity only, with no content comparison.
        /// </summary>
        bool IsSameInstance(IObject_DG obj);
        /// <summary>
        /// Three-valued comparison; the filter may be null.
        /// </summary>
        ThreeState_DG IsSame(IObject_DG obj, IDictionary_DG filterOrNull);
        /// <summary>
        /// Hash code for the object.
        /// </summary>
        int GetHash();
        /// <summary>
        /// Copies state from obj; the filter may be null.
        /// </summary>
        void Copy(IObject_DG obj, IDictionary_DG filterOrNull);
        /// <summary>
        /// Returns an independent copy.
        /// </summary>
        IObject_DG Clone();
        /// <summary>
        /// Runs a named operation and returns false on failure.
        /// </summary>
        bool Execute(string operation, IDictionary_DG context);
    }
}
