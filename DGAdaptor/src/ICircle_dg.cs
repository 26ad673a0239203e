/*
 * Declares a 3D circle contract over Point_dg, Vect_dg and an IFrame_dg location, with four Init
 * forms, a radius, center and axis direction that can each be set separately, angle-based point
 * and tangent queries, and Copy and Clone.
 */
namespace DGAdaptor
{
    public interface ICircle_dg: IUnk
    {
        #region Methods

        void Init(
            Point_dg center,
            Vect_dg axis,
            double radius);

        void Init1(
            IFrame_dg frame,
            double radius);

        /// <summary>
        /// Init2 is the only Init form here without a radius; Init3 pairs two Point_dg arc ends
        /// with a Vect_dg normal and a radius.
        /// </summary>
        void Init2(
            Point_dg point0,
            Point_dg point1,
            Point_dg point2);

        void Init3(
            Point_dg endArc0,
            Point_dg endArc1,
            Vect_dg normal,
            double radius);

        double GetRadius();

        void SetRadius(
            double radius);

        Point_dg GetCenter();

        void SetCenter(
            Point_dg center);

        Vect_dg GetAxisDirection();

        void SetAxisDirection(
            Vect_dg axis);

        IFrame_dg GetLocation();

        void SetLocation(
            IFrame_dg frame);

        Point_dg GetPoint(
            double angle);

        Vect_dg GetTangent(
            double angle);

        void Copy(
            ICircle_dg circle);

        ICircle_dg Clone();

        #endregion 
    }
}
