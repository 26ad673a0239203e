/*
 * Declares a set that collects entities with their IMove_dg movements, which can be listed,
 * cleared and placed at one parameter t.
 */
namespace DGAdaptor
{
    public interface IKinematicSet_dg : IUnk
    {
        void AddObject(IEntity_dg entity, IMove_dg movement, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includeChildren);
        IEntityArray_dg GetObjects();
        void Clear();
        void SetPosition(double t);
    }
}
