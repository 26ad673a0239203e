/*
 * Declares a geometry that wraps an ILabel_dg with a 2D size and a settable height.
 */
namespace DGAdaptor
{
    public interface ILabelGeometry_dg : IUnk
    {
        ILabel_dg GetLabel();
        T2D_dg GetGeometricSize();
        void SetGeometricHeight(double height);
    }
}
