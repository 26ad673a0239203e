/*
 * Declares a 3D line as a Point_dg origin and a Vect_dg direction, built from those, from two end
 * points or from a Line_dg. It offers point evaluation by parameter, distances to points and
 * lines, intersection, angle, location and collinearity or coplanarity tests, rotation, sliding,
 * copying and projections.
 */
namespace DGAdaptor
{
    public interface ILine_dg : IUnk
    {
        void Init(Point_dg origin, Vect_dg direction);
        void Init1(Point_dg end0, Point_dg end1);
        void Init2(Line_dg line);

        Point_dg GetOrigin();
        void SetOrigin(Point_dg origin);

        Vect_dg GetDirection();
        void SetDirection(Vect_dg direction);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool DirectTowards(Point_dg target);

        Point_dg GetPoint(double u);

        void ReverseDirection();

        double GetDistance(Point_dg point, Point_dg pointNearestOnThis, ref double paramOnThis);

        /// <summary>
        /// Both parameters come back by ref, one on this line and one on the given line, next to
        /// the returned distance.
        /// </summary>
        double GetDistanceLine(ILine_dg line, ref double paramNearestThis, ref double paramNearestLine);

        /// <summary>
        /// The result is a one-byte bool, and the parameters on both lines return through the two
        /// ref arguments.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetLineIntersection(ILine_dg line, double tolerance, ref double paramThis,ref double  paramLine,  Point_dg intersection);

        double GetAngle(ILine_dg line);
        int GetPointLocation(Point_dg point, double tolerance);
        double GetPointPosition(Point_dg point);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsCollinear(ILine_dg line, double tolerance);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsCoplanar(ILine_dg line, double tolerance);
        int GetLineLocation(ILine_dg line, double tolerance);
        
        void Rotate(ILine_dg axis, double angleBy);
        void Slide(double dist);

        void Copy(ILine_dg line);

        ILine_dg Clone();

        /// <summary>
        /// GetPointProjection returns a Point_dg while GetPointProjection1 returns a double for the
        /// same input point.
        /// </summary>
        Point_dg GetPointProjection(Point_dg point);
        double GetPointProjection1(Point_dg point);

        Vect_dg GetVectorProjection(Vect_dg vector);
    }
}
