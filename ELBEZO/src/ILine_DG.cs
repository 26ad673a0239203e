/*
 * Declares an unbounded 3D line kept as an origin point and a direction vector. It relates the
 * line to points and to other lines by distance, intersection, angle and location class. It also
 * edits the line in place by reversing, rotating or sliding it, and projects points and vectors
 * onto it.
 */
namespace ELBEZO
{
    /// <summary>Cette interface décrit une ligne infinie 3D.</summary> 
    public interface ILine_DG : IUnk
    {
        PointDg Origin { get; set; }

        VectDg Direction { get; set; }


        void Init(PointDg origin, VectDg direction);

        /// <summary>
        /// Builds the line from two points rather than from an origin and a direction.
        /// </summary>
        void Init(PointDg end0, PointDg end1);

        void Init(LineDg line);

        bool DirectTowards(PointDg target);

        PointDg GetPoint(double u);

        void ReverseDirection();

        double GetDistance(PointDg point,
            out PointDg pointNearestOnThis,
            out double paramOnThis);

        /// <summary>
        /// Returns the distance between the two lines and outputs one parameter for each line, for
        /// this line and for the argument.
        /// </summary>
        double GetDistanceLine(ILine_DG line,
             out double paramNearestThis,
             out double paramNearestLine);

        /// <summary>
        /// Takes a tolerance and returns a bool; both parameters and the intersection point come
        /// back through out arguments.
        /// </summary>
        bool GetLineIntersection(ILine_DG line,
            double tolerance,
            out double paramThis,
            out double paramLine,
            out PointDg intersection);

        double GetAngle(ILine_DG line);

        PointVsLineLocation_DG GetPointLocation(PointDg point);

        PointVsLineLocation_DG GetPointLocation(PointDg point, double tolerance);

        double GetPointPosition(PointDg point);

        bool IsCollinear(ILine_DG line);

        bool IsCollinear(ILine_DG line, double tolerance);

        bool IsCoplanar(ILine_DG line);

        bool IsCoplanar(ILine_DG line, double tolerance);

        LineVsLineLocation_DG GetLineLocation(ILine_DG line);

        LineVsLineLocation_DG GetLineLocation(ILine_DG line, double tolerance);

        void Rotate(ILine_DG axis, double angleBy);

        void Slide(double dist);

        void Copy(ILine_DG line);

        ILine_DG Clone();

        PointDg GetPointProjection(PointDg point);

        /// <summary>
        /// Has the same argument list as GetPointProjection but returns a double instead of a
        /// point, so it needs a different name to be declared at all.
        /// </summary>
        double GetPointProjection1(PointDg point);

        VectDg GetVectorProjection(VectDg vector);
    }
}
