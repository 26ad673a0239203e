/*
 * Declares a plane given by origin and normal, built from three points or an IFrame_dg, with
 * distance, point location, intersections with lines and planes, mirroring of points, vectors and
 * lines, projections, copying and a normal ray.
 */
namespace DGAdaptor
{
    public interface IPlane_dg : IUnk
    {
        Point_dg GetOrigin();
        void SetOrigin(Point_dg origin);
        
        Vect_dg GetNormal();
        void SetNormal(Vect_dg normal);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Init(Point_dg point0, Point_dg point1, Point_dg point2);

        IFrame_dg GetLocation();
        void SetLocation(IFrame_dg frame);

        double GetDistance(Point_dg point, Point_dg pointNearestInPlane);
        int GetPointLocation(Point_dg point, double tolerance);
        
        /// <summary>
        /// The intersection point goes into intersection and the line parameter comes back through
        /// positionLine by ref; the bool result is marshalled as one byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetLineIntersection(ILine_dg line, Point_dg intersection, ref double positionLine);
        
        ILine_dg GetPlaneIntersection(IPlane_dg plane);

        void Mirror(Point_dg point);
        void MirrorVector(Vect_dg vector);
        void MirrorLine(ILine_dg line);

        void Copy(IPlane_dg plane);
        IPlane_dg Clone();
        
        Point_dg GetPointProjection(Point_dg point);

        Vect_dg GetVectorProjection(Vect_dg vector);

        ILine_dg GetNormalRay();
    }
}
