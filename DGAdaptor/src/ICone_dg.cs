/*
 * Declares a cone contract that exposes a semi-angle plus an IFrame_dg location, and also the
 * apex, axis line and axis direction one at a time; Init takes the frame and the semi-angle in a
 * single call.
 */
namespace DGAdaptor
{
    public interface ICone_dg: IUnk
    {
        #region Methods

        double GetSemiAngle();

        void SetSemiAngle(
            double semiAngle);

        IFrame_dg GetLocation();

        void SetLocation(
            IFrame_dg frame);

        void Init(
            IFrame_dg frame,
            double semiAngle);

        Point_dg GetApex();

        void SetApex(
            Point_dg apex);

        ILine_dg GetAxis();

        void SetAxis(
            ILine_dg axis);

        Vect_dg GetAxisDirection();

        void SetAxisDirection(
            Vect_dg direction);

        /// <summary>
        /// GetRadiusAt and SetRadiusAt are both keyed by a double z; SetRadiusAt also takes the
        /// radius to use at that z.
        /// </summary>
        double GetRadiusAt(
            double z);

        void SetRadiusAt(
            double z,
            double radius);

        void Copy(
            ICone_dg cone);

        ICone_dg Clone();

        #endregion 
    }
}
