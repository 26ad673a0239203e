/*
 * Declares a 3D coordinate frame: an origin, axes read by int index as Vect_dg or Line_dg, local
 * and global translations and rotations, axis setup, reset, Copy, a Push and Pop pair, and
 * local-global conversions for points, vectors and frames. Many operations come in numbered
 * variants that take the same kind of data as a Vect_dg, a Line_dg, raw doubles or an int axis
 * index.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IFrame_dg: IUnk
    {
        #region Methods

        Point_dg GetOrigin();

        /// <summary>
        /// GetOrigin1 writes the origin's components through three ref doubles instead of returning
        /// a Point_dg.
        /// </summary>
        void GetOrigin1(
            ref double x,
            ref double y,
            ref double z);

        void SetOrigin(
            Point_dg origin);

        void SetOrigin1(
            double x,
            double y,
            double z);

        Vect_dg GetAxis(
            int index);

        Line_dg GetAxisRay(
            int index);

        void Translate(
            Vect_dg vectBy);

        void Translate1(
            double vx,
            double vy,
            double vz);

        void TranslateGlobal(
            Vect_dg vectBy);

        void TranslateGlobal1(
            double vx,
            double vy,
            double vz);

        /// <summary>
        /// Rotate through Rotate4 all take the angle first; the axis then follows as a Vect_dg,
        /// three doubles, a Line_dg, six doubles for a location and a direction, or an int axis
        /// index.
        /// </summary>
        void Rotate(
            double angle,
            Vect_dg axis);

        void Rotate1(
            double angle,
            double vx,
            double vy,
            double vz);

        void Rotate2(
            double angle,
            Line_dg axis);

        void Rotate3(
            double angle,
            double xLocnAxis,
            double yLocnAxis,
            double zLocnAxis,
            double xDirAxis,
            double yDirAxis,
            double zDirAxis);

        void Rotate4(
            double angle,
            int axis);

        /// <summary>
        /// RotateGlobal through RotateGlobal2 take the axis as a Vect_dg, a Line_dg or an int
        /// index, the same forms as Rotate, Rotate2 and Rotate4.
        /// </summary>
        void RotateGlobal(
            double angle,
            Vect_dg axisGlobal);

        void RotateGlobal1(
            double angle,
            Line_dg axisGlobal);

        void RotateGlobal2(
            double angle,
            int axis);

        /// <summary>
        /// SetAxes takes two index-and-vector pairs, while SetupAxes takes an index, a vector and a
        /// second index with no vector.
        /// </summary>
        void SetAxes(
            int axisInd0,
            Vect_dg axis0,
            int axisInd1,
            Vect_dg axis1);

        void SetupAxes(
            int axis0,
            Vect_dg axis,
            int axis1);

        void Reset();

        void ResetOrientation();

        void Copy(
            IFrame_dg frame);

        void Push();

        void Pop();

        /// <summary>
        /// ToLocal, ToGlobal, ToLocalVector and ToGlobalVector return a result, while their
        /// suffix-1 forms return void and take the value as their only argument.
        /// </summary>
        Point_dg ToLocal(
            Point_dg point);

        void ToLocal1(
            Point_dg point);

        Point_dg ToGlobal(
            Point_dg point);

        void ToGlobal1(
            Point_dg point);

        Vect_dg ToLocalVector(
            Vect_dg vect);

        void ToLocalVector1(
            Vect_dg vect);

        Vect_dg ToGlobalVector(
            Vect_dg vect);

        void ToGlobalVector1(
            Vect_dg vect);

        void ToLocalFrame(
            IFrame_dg frame);

        void ToGlobalFrame(
            IFrame_dg frame);

        void Invert();

        IFrame_dg Clone();

        /// <summary>
        /// IsSame and IsIdentity both take a double tolerance and return a bool marshalled as one
        /// byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSame(
            IFrame_dg frame,
            double tolerance);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsIdentity(
            double tolerance);

        #endregion 
    }
}
