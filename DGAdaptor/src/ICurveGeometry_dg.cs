/*
 * Wraps a single ICurve_dg behind a get and set pair.
 */
namespace DGAdaptor
{
    public interface ICurveGeometry_dg: IUnk
    {
        #region Methods

        ICurve_dg GetCurve();

        void SetCurve(
            ICurve_dg curve);

        #endregion 
    }
}
