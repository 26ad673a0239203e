/*
 * Declares an entity that holds an IMove_dg, moves between two parameter values and builds a swept
 * volume.
 */
namespace DGAdaptor
{
    public interface IKinematicEntity_dg : IUnk
    {
        IEntity_dg CreateSweptVolume(double deviation);
        void Move(double from, double to);
        void MoveLocal(double from, double to);
        IMove_dg GetMovement();
        void SetMovement(IMove_dg move);
    }
}
