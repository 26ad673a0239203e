/*
 * Declares a 2D circle contract built from T2D_dg values and an IFrame2d_dg location. Five Init
 * forms, Init through Init4, take different mixes of center, axis, frame, points and radius. The
 * angle-based queries return points, tangents and normals as T2D_dg.
 */
namespace DGAdaptor
{
    public interface ICircle2d_dg: IUnk
    {
        #region Methods

        void Init(
            T2D_dg center,
            double radius);

        void Init1(
            T2D_dg center,
            T2D_dg axis,
            double radius);

        void Init2(
            IFrame2d_dg frame,
            double radius);

        void Init3(
            T2D_dg point0,
            T2D_dg point1,
            double radius);

        /// <summary>
        /// Init4 is the only Init form without a radius argument; it takes three T2D_dg points
        /// instead.
        /// </summary>
        void Init4(
            T2D_dg point0,
            T2D_dg point1,
            T2D_dg point2);

        double GetRadius();

        void SetRadius(
            double radius);

        T2D_dg GetCenter();

        void SetCenter(
            T2D_dg center);

        IFrame2d_dg GetLocation();

        void SetLocation(
            IFrame2d_dg frame);

        T2D_dg GetPoint(
            double angle);

        T2D_dg GetTangent(
            double angle);

        T2D_dg GetNormal(
            double angle);

        void Copy(
            ICircle2d_dg circle);

        #endregion 
    }
}
