/*
 * Declares the 3D counterpart of ICurve2d_dg. It has the same parameter, length, ratio,
 * nearest-point and intersection members, but uses Point_dg for points and Vect_dg for tangents in
 * place of T2D_dg. It also adds Reverse.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface ICurve_dg: IUnk
    {
        #region Methods

        /// <summary>
        /// GetParameterRange uses ref doubles, so the caller must pass assigned variables;
        /// GetParameterRange1 returns the same kind of data as a Range_dg.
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

        Point_dg GetPoint(
            double u);

        Point_dg GetPointAtRatio(
            double ratio);

        Vect_dg GetTangent(
            double u);

        Point_dg GetEndPoint(
            int end);

        /// <summary>
        /// SlideEndPoint chooses an end by int index and returns a bool marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SlideEndPoint(
            int end,
            Point_dg point);

        double GetNearestPoint(
            Point_dg point,
            Point_dg pointNearest);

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
        /// GetIntersection returns an int and writes two IArrayDouble_dg and a bool through ref
        /// arguments, which must be assigned before the call.
        /// </summary>
        int GetIntersection(
            ICurve_dg curve,
            double tolerance,
            ref IArrayDouble_dg paramsThis,
            ref IArrayDouble_dg paramsCurve,
            ref bool haveTangentialIntersection);

        /// <summary>
        /// GetIntersection1 returns a one-byte bool and writes two ISetR1_dg parameter sets and an
        /// IArrayBool_dg of tangential flags through ref.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool GetIntersection1(
            ICurve_dg curve,
            double tolerance,
            ref ISetR1_dg paramsThis,
            ref ISetR1_dg paramsCurve,
            ref IArrayBool_dg flagsTangential);

        int GetPointLocation(
            Point_dg point,
            double tolerance);

        /// <summary>
        /// Reverse is the only member here that takes no arguments and returns nothing.
        /// </summary>
        void Reverse();

        #endregion 
    }
}
