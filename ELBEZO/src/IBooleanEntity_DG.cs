/*
 * Declares subtract, unite and intersect against another IEntity_DG, plus a surface intersection
 * that returns an IEntity_DG.
 */
namespace ELBEZO
{
    public interface IBooleanEntity_DG : IUnk
    {

		void Subtract(IEntity_DG entity);
		void Unite(IEntity_DG entity);
		void Intersect(IEntity_DG entity);
		IEntity_DG SurfaceIntersection(IEntity_DG entity);
	}
}
