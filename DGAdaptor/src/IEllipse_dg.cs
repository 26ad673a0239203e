/*
 * Declares an ellipse contract with radii R and r, a center, an axis direction and an IFrame_dg
 * location. It also offers eccentricity, focal distance and a focus chosen by index, angle-based
 * points and tangents, and Copy and Clone.
 */
namespace DGAdaptor
{
    public interface IEllipse_dg: IUnk
    {
        #region Methods

        /// <summary>
        /// Init takes only the two radii, Init1 adds a center Point_dg and an axis Vect_dg, and
        /// Init2 adds an IFrame_dg instead.
        /// </summary>
        void Init(
            double R,
            double r);

        void Init1(
            Point_dg center,
            Vect_dg axis,
            double R,
            double r);

        void Init2(
            IFrame_dg frame,
            double R,
            double r);

        double GetMajorRadius();

        void SetMajorRadius(
            double R);

        double GetMinorRadius();

        void SetMinorRadius(
            double r);

        Point_dg GetCenter();

        void SetCenter(
            Point_dg center);

        Vect_dg GetAxisDirection();

        void SetAxisDirection(
            Vect_dg axis);

        IFrame_dg GetLocation();

        void SetLocation(
            IFrame_dg frame);

        double GetEccentricity();

        double GetFocalDistance();

        /// <summary>
        /// The int parameter of GetFocus is named index0or1, but the signature itself accepts any
        /// int.
        /// </summary>
        Point_dg GetFocus(
            int index0or1);

        Point_dg GetPoint(
            double angle);

        Vect_dg GetTangent(
            double angle);

        void Copy(
            IEllipse_dg ellipse);

        IEllipse_dg Clone();

        #endregion 
    }
}
