/*
 * Declares operations on a geometric object: comparison with a tolerance or by instance, Copy and
 * Clone, translation and rotation in the same numbered forms as IFrame_dg's Translate and Rotate
 * through Rotate3, uniform or per-axis scaling about a Point_dg, and re-expressing the object
 * through IFrame_dg arguments.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IGeometricObject_dg: IUnk
    {
        #region Methods
 
        /// <summary>
        /// IsSame takes a tolerance and IsSameInstance takes none; both return a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSame(
            IGeometricObject_dg obj,
            double tolerance);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSameInstance(
            IGeometricObject_dg obj);

        void Copy(
            IGeometricObject_dg obj);

        IGeometricObject_dg Clone();

        void Translate(
            Vect_dg vectBy);

        void Translate1(
            double vx,
            double vy,
            double vz);

        void Rotate(
            double angle,
            Vect_dg axis);

        void Rotate1(
            double angle,
            double vx,
            double vy,
            double vz);

        /// <summary>
        /// Rotate2 takes its axis as a Line_dg, and Rotate3 takes it as six doubles, a location
        /// followed by a direction.
        /// </summary>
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

        /// <summary>
        /// Scale takes one factor and Scale1 takes three, one per axis, each about a center
        /// Point_dg.
        /// </summary>
        void Scale(
            Point_dg center,
            double factor);

        void Scale1(
            Point_dg center,
            double factorX,
            double factorY,
            double factorZ);

        void ToGlobal(
            IFrame_dg frameOfThis);

        void ToLocal(
            IFrame_dg frameOfOther);

        /// <summary>
        /// ChangeFrame takes both an old and a new IFrame_dg, whereas ToGlobal, ToLocal and
        /// Transform each take a single frame.
        /// </summary>
        void ChangeFrame(
            IFrame_dg frameOfThisOld,
            IFrame_dg frameNew);

        void Transform(
            IFrame_dg transform);

        #endregion 
    }
}
