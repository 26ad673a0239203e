/*
 * Declares a mesh point: position, location and edge codes, and simplex list position.
 */
namespace DGAdaptor
{
    public interface IMeshPoint_dg : IUnk
    {
        Point_dg GetPoint();
        int GetLocation();
        int GetEdge();
        ulong GetSimplexListPosition();
    }
}
