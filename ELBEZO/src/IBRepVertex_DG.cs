/*
 * Declares a vertex whose position is available as a PointDg property or as three doubles.
 */
namespace ELBEZO
{
    public interface IBRepVertex_DG : IUnk
    {
        PointDg Position { get; set; }
        void GetPosition(out double x, out double y, out double z);
        void SetPosition(double x, double y, double z);
    }
}
