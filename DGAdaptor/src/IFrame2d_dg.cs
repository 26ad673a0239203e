/*
 * Declares a 2D coordinate frame with an origin and X and Y directions as T2D_dg, translation,
 * rotation by an angle, reset, Copy, Clone and Invert. It also converts points, vectors, lines and
 * frames between local and global coordinates.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IFrame2d_dg: IUnk
    {
        #region Methods

        void Init(
            T2D_dg origin,
            T2D_dg directionX);

        T2D_dg GetOrigin();

        void SetOrigin(
            T2D_dg origin);

        T2D_dg GetXDirection();

        void SetXDirection(
            T2D_dg direction);

        T2D_dg GetYDirection();

        void SetYDirection(
            T2D_dg direction);

        /// <summary>
        /// Translate takes a T2D_dg vector, while Translate1 takes the same movement as two
        /// doubles.
        /// </summary>
        void Translate(
            T2D_dg vBy);

        void Translate1(
            double vx,
            double vy);

        void Rotate(
            double angle);

        void Reset();

        void ResetOrientation();

        void Copy(
            IFrame2d_dg frame);

        IFrame2d_dg Clone();

        /// <summary>
        /// Every ToLocal and ToGlobal member here returns void and takes the value to convert as
        /// its only argument, unlike IFrame_dg, which also has forms that return a result.
        /// </summary>
        void ToLocal(
            T2D_dg point2d);

        void ToGlobal(
            T2D_dg point2d);

        void ToLocalVector(
            T2D_dg vect2d);

        void ToGlobalVector(
            T2D_dg vect2d);

        void ToLocalLine(
            ILine2d_dg ray);

        void ToGlobalLine(
            ILine2d_dg ray);

        void ToLocalFrame(
            IFrame2d_dg frame);

        void ToGlobalFrame(
            IFrame2d_dg frame);

        void Invert();

        /// <summary>
        /// IsIdentity takes a double tolerance and returns a bool marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsIdentity(
            double tolerance);

        #endregion 
    }
}
