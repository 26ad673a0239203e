/*
 * Declares point-based queries for a normal, a proximity vertex and a local B-spline
 * parametrization.
 */
namespace ELBEZO
{
    public interface IDiffSurface_DG : IUnk
    {

		int GetNormalAt(PointDg pointAt,  VectDg normal);
		IVertex_DG GetProximity(PointDg pointAt);
		IBSplineSurface_DG GetLocalParametrization(PointDg pointAt);
	}
}
