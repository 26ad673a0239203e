/*
 * Declares a free-form curve whose data is an IPointArray_dg with an int interpolation degree.
 * Extend takes another such curve, and both fillet builders return an IArcSpline3DCurve_dg, from a
 * single radius or from an IArrayDouble_dg of radii.
 */
namespace DGAdaptor
{
    public interface ICurveFreeForm_dg: IUnk
    {
        #region Methods

        IPointArray_dg GetData();

        int GetInterpolationDegree();

        void SetInterpolationDegree(
            int degree);

        void Extend(
            ICurveFreeForm_dg curve);

        IArcSpline3DCurve_dg ConstructFilletedLineStrip(
            double radius);

        IArcSpline3DCurve_dg ConstructFilletedLineStrip1(
            IArrayDouble_dg radii);

        #endregion 
    }
}
