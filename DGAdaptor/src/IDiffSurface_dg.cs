/*
 * Declares point-based surface queries: GetNormalAt takes a Vect_dg and returns an int,
 * GetProximity returns an IVertex_dg, and GetLocalParametrization returns an IBSplineSurface_dg.
 */
namespace DGAdaptor
{
    public interface IDiffSurface_dg: IUnk
    {
        #region Methods

        int GetNormalAt(
            Point_dg pointAt,
            Vect_dg normal);

        IVertex_dg GetProximity(
            Point_dg pointAt);

        IBSplineSurface_dg GetLocalParametrization(
            Point_dg pointAt);

        #endregion 
    }
}
