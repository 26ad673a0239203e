/*
 * Holds a single ICurve_DG through a read-write Curve property.
 */
namespace ELBEZO
{
	public interface ICurveGeometry_DG : IUnk
	{
		ICurve_DG Curve { set; get; }

	}
}
