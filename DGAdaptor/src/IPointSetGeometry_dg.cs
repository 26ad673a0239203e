/*
 * Declares a point-set geometry holding a point array, a per-vertex colour switch and a colours
 * array that reuses the point array type.
 */
namespace DGAdaptor
{
    public interface IPointSetGeometry_dg : IUnk
    {
        IPointArray_dg GetPoints();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetColorPerVertex();
        void SetColorPerVertex([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool val);

        IPointArray_dg GetColors();
    }
}
