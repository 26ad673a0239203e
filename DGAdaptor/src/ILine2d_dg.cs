/*
 * Declares a 2D line in T2D_dg coordinates, set from origin and direction or from two end points,
 * with point evaluation, distance, angle, point location and collinearity tests.
 */
namespace DGAdaptor
{
    public interface ILine2d_dg : IUnk
    {
        void Init(T2D_dg origin, T2D_dg direction);
        void Init1(T2D_dg end0, T2D_dg end1);

        T2D_dg GetOrigin();
        void SetOrigin(T2D_dg origin);

        T2D_dg GetDirection();
        void SetDirection(T2D_dg direction);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool DirectTowards(T2D_dg target);

        T2D_dg GetPoint(double u);

        void ReverseDirection();

        /// <summary>
        /// paramOnThis is passed by ref so the line parameter of the nearest point can come back
        /// alongside the returned distance.
        /// </summary>
        double GetDistance(T2D_dg point, T2D_dg pointNearestOnThis, ref double paramOnThis);

        double GetAngle(ILine2d_dg line);
        int GetPointLocation(T2D_dg point, double tolerance);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsCollinear(ILine2d_dg line, double tolerance);

        void Copy(ILine2d_dg ray);

        ILine2d_dg Clone();
    }
}
