/*
 * Declares a geometry that holds an IMesh_dg, readable and replaceable.
 */
namespace DGAdaptor
{
    public interface IMeshGeometry_dg : IUnk
    {
        IMesh_dg GetMesh();
        void SetMesh(IMesh_dg mesh);
    }
}
