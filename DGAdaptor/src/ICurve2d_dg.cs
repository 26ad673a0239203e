/*
 * Declares a parametric 2D curve contract. Points, tangents and end points are T2D_dg values
 * looked up by a double parameter u, by a ratio or by an int end. Parameter range, length and
 * ratio members convert between these forms. Intersection with another ICurve2d_dg comes in two
 * forms, and both return the parameters for each curve through ref arguments.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface ICurve2d_dg: IUnk
    {
        #region Methods

        /// <summary>
        /// GetParameterRange writes the range through ref doubles, while GetParameterRange1 returns
        /// it as a Range_dg; SetParameterRange takes the min and max as plain doubles.
        /// </summary>
        void GetParameterRange(
            ref double min,
            ref double max);

        Range_dg GetParameterRange1();

        void SetParameterRange(
            double min,
            double max);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsFiniteParameterRange();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsClosed();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPeriodic();

        double GetPeriod();

        T2D_dg GetPoint(
            double u);

        T2D_dg GetPointAtRatio(
            double ratio);

        T2D_dg GetTangent(
            double u);

        T2D_dg GetEndPoint(
            int end);

        /// <summary>
        /// SlideEndPoint chooses an end by int, takes the target T2D_dg, and reports its outcome as
        /// a bool marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SlideEndPoint(
            int end,
            T2D_dg point);

        double GetNearestPoint(
            T2D_dg point,
            T2D_dg pointNearest);

        int GetPointLocation(
            T2D_dg point,
            double tolerance);

        double GetLength();

        double GetLengthAt(
            double u);

        double GetParameterAtLength(
            double length);

        double GetParameterAtRatio(
            double ratio);

        double GetRatioAt(
            double u);

        /// <summary>
        /// GetIntersection returns an int and hands back two IArrayDouble_dg of parameters and a
        /// tangential flag through ref, so callers must pass variables that are already assigned,
        /// even if only to null.
        /// </summary>
        int GetIntersection(
            ICurve2d_dg curve,
            double tolerance,
            ref IArrayDouble_dg paramsThis,
            ref IArrayDouble_dg paramsCurve,
            ref bool haveTangentialIntersection);

        /// <summary>
        /// GetIntersection1 instead returns a one-byte bool and gives back its parameters as two
        /// ISetR1_dg plus an IArrayBool_dg named flagsTangential, all through ref.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetIntersection1(
            ICurve2d_dg curve,
            double tolerance,
            ref ISetR1_dg paramsThis,
            ref ISetR1_dg paramsCurve,
            ref IArrayBool_dg flagsTangential);

        #endregion 
    }
}
