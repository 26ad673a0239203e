/*
 * Declares a mesh builder that takes vertices, runs a build step with radius, minimum distance and
 * crease angle, and returns the defaults for those three by ref.
 */
namespace DGAdaptor
{
    public interface IMeshAlgor_dg : IUnk
    {
        ulong AddVertex(double x, double y, double z);
        void BuildMesh(float Radius, float minDist, float creaseDegrees);
        void GetDefaults
             (
             ref float Radius,
             ref float minDist,
             ref float creaseDegrees
             );
    }
}
