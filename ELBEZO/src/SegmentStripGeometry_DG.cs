/*
 * Exposes the point set and the integer index array of the wrapped segment strip geometry, each in
 * a new wrapper created on every call.
 */
using DGAdaptor;

namespace ELBEZO
{
    class SegmentStripGeometry_DG : Unk, ISegmentStripGeometry_DG
    {
        
        public SegmentStripGeometry_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        ISegmentStripGeometry_dg Idg
        {
            get { return m_interface as ISegmentStripGeometry_dg; }
        }

        public IPointSetGeometry_DG GetPointSet()
        {
            return new PointSetGeometry_DG(Idg.GetPointSet());
        }

        public IArrayInt_DG GetIndex()
        {
            return new ArrayInt_DG(Idg.GetIndex());
        }
    }
}
