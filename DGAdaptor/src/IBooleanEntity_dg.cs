/*
 * Declares set operations between entities, each taking an IEntity_dg argument; Subtract, Unite
 * and Intersect return nothing, and only SurfaceIntersection returns an IEntity_dg.
 */
namespace DGAdaptor
{
    public interface IBooleanEntity_dg : IUnk
    {
        #region Methods
 
        void Subtract(
            IEntity_dg entity);

        void Unite(
            IEntity_dg entity);

        void Intersect(
            IEntity_dg entity);

        IEntity_dg SurfaceIntersection(
            IEntity_dg entity);
 
        #endregion 
    }
}
