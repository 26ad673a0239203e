/*
 * Declares an unbounded 2D line kept as an origin and a direction, both T2DDg, with evaluation by
 * parameter, distance, angle, classification of a point against the line, and collinearity tests.
 */
namespace ELBEZO
{
    /// <summary>Cette interface définit une ligne infinie 2D.</summary> 
    public interface ILine2d_DG : IUnk
    {
        T2DDg Origin { get; set; }

        T2DDg Direction { get; set; }

        void Init(T2DDg origin, T2DDg direction);

        /// <summary>
        /// Builds the line from two end points; the name differs from Init because both overloads
        /// would otherwise take the same two T2DDg arguments.
        /// </summary>
        void Init1(T2DDg end0, T2DDg end1);

        bool DirectTowards(T2DDg target);

        T2DDg GetPoint(double u);

        void ReverseDirection();

        /// <summary>
        /// Besides the distance, outputs the nearest point on this line and that point's parameter
        /// along it.
        /// </summary>
        double GetDistance(T2DDg point,
             out T2DDg pointNearestOnThis,
             out double paramOnThis);

        double GetAngle(ILine2d_DG line);

        PointVs2dLineLocation_DG GetPointLocation(T2DDg point);

        PointVs2dLineLocation_DG GetPointLocation(T2DDg point, double tolerance);

        bool IsCollinear(ILine2d_DG line);

        bool IsCollinear(ILine2d_DG line, double tolerance);

        void Copy(ILine2d_DG ray);

        ILine2d_DG Clone();
    }
}
