/*
 * Declares a plane kept as an origin and a normal and also exposed as a frame through Location. It
 * can be built from three points, with a bool result, and offers distance, side classification,
 * line and plane intersection, mirroring and projection.
 */
namespace ELBEZO
{
    /// <summary>Cette interface modélise un plan à deux dimensions.</summary> 
    public interface IPlane_DG : IUnk
    {
        PointDg Origin { get; set; }

        VectDg Normal { get; set; }

        IFrame_DG Location { get; set; }

        bool Init(PointDg point0, PointDg point1, PointDg point2);

        double GetDistance(PointDg point, out PointDg pointNearestInPlane);

        PointVsSurfaceLocation_DG GetPointLocation(PointDg point);

        PointVsSurfaceLocation_DG GetPointLocation(PointDg point, double tolerance);

        bool GetLineIntersection(ILine_DG line, out PointDg intersection, out double positionLine);

        ILine_DG GetPlaneIntersection(IPlane_DG plane);

        /// <summary>
        /// The Mirror methods take their argument by ref and return nothing, so the caller's point,
        /// vector or line variable receives the result.
        /// </summary>
        void Mirror(ref PointDg point);

        void MirrorVector(ref VectDg vector);

        void MirrorLine(ref ILine_DG line);

        void Copy(IPlane_DG plane);

        IPlane_DG Clone();

        PointDg GetPointProjection(PointDg point);

        VectDg GetVectorProjection(VectDg vector);

        ILine_DG GetNormalRay();
    }
}
