/*
 * Declares point-set queries: axis-aligned, frame-oriented and minimum oriented bounding boxes, a
 * mean point, and reduction by start, step and end.
 */
namespace ELBEZO
{
    /// <summary>Cette interface permet de calculer des boites englobantes.</summary> 
    public interface IPointCloud_DG : IUnk
    {
        BoxDg GetAxisAlignedBoundingBox(bool localAxes);

        IBox_DG GetOrientedBoundingBox(IFrame_DG orientation);

        IBox_DG GetMinimumOrientedBoundingBox(float tolerance, int performanceVsPrecision);

        PointDg GetMeanPoint();

        void ReduceData(bool leave, int start, int step, int end);
    }
}
