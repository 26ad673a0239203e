/*
 * Declares the contract, beyond IUnk, for a geometry object: type name, bounding box, emptiness
 * test, clear, copy, clone, modification mark and dimension.
 */
namespace DGAdaptor
{
    public interface IGeometry_dg : IUnk
    {
        string GetGeometryType();
        Box_dg GetBoundingBox();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsEmpty();
        void Clear();
        void Copy(IGeometry_dg geometry);
        IGeometry_dg Clone();
        void SetModified();
        int GetDimension();
    }
}
