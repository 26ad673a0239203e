/*
 * Wraps an adaptor label geometry. GetLabel returns a new Label_DG around the adaptor's label, the
 * size comes back as a T2DDg through Adaptor.C, and the height is passed through unchanged.
 */
using DGAdaptor;
namespace ELBEZO
{
    class LabelGeometry_DG : Unk, ILabelGeometry_DG
    {
        public LabelGeometry_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        DGAdaptor.ILabelGeometry_dg Idg { get { return m_interface as DGAdaptor.ILabelGeometry_dg; } }

        public ILabel_DG GetLabel()
        {
            return new Label_DG(Idg.GetLabel());
        }

        public T2DDg GetGeometricSize()
        {
            return Adaptor.C(Idg.GetGeometricSize());
        }

        public void SetGeometricHeight(double height)
        {
            Idg.SetGeometricHeight(height);
        }

    }
}
