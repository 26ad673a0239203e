/*
 * Declares a UV surface trimmed to a rectangle, with trim limits set either as one Rectangle_dg or
 * per direction.
 */
namespace DGAdaptor
{
    public interface IRectangularTrimmedSurface_dg : IUnk
    {
        /// <summary>
        /// The one-byte bool u selects which range is read, and min and max return through ref.
        /// </summary>
        void GetTrimRange
             (
             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
             bool u, 
             ref double min, 
             ref double max
             );

        void SetTrimRange
             (
             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
             bool u,
             double min, 
             double max
             );


        Rectangle_dg GetTrim();
        void SetTrim(Rectangle_dg ranges);

        IUVSurface_dg GetSurface();
        void SetSurface(IUVSurface_dg surface);
    }
}
