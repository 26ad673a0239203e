/*
 * Declares a chamfer tool with a one-call BuildAll that takes a shape and one distance, and a
 * stepwise set in which Init takes the shape and Build returns the result.
 */
namespace ELBEZO
{
    public interface IBRepChamfer_DG : IUnk
    {
        IBRepShape_DG BuildAll(IBRepShape_DG shape, double distance);
        void Init(IBRepShape_DG shape);
        /// <summary>
        /// Each Add names an edge with one distance, separate left and right distances, or a
        /// distance and an angle.
        /// </summary>
        void Add(double distance, IBRepEdge_DG edge);
        void Add(double distanceLeft, double distanceRight, IBRepEdge_DG edge);
        void AddDistAngle(double distance, double angle, IBRepEdge_DG edge);
        IBRepShape_DG Build();
    }
}
