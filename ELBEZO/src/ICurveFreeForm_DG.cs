/*
 * Exposes point data with an interpolation degree, extension by another free-form curve, and
 * filleted line strips.
 */
namespace ELBEZO
{
    public interface ICurveFreeForm_DG : IUnk
    {

		int InterpolationDegree{ get; set; }
		IPointArray_DG GetData();
		void Extend(ICurveFreeForm_DG curve);
		IArcSpline3DCurve_DG ConstructFilletedLineStrip(double radius);
		IArcSpline3DCurve_DG ConstructFilletedLineStrip(IArrayDouble_DG radii);
	}
}
