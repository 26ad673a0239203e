/*
 * Gives access to the points, the per-vertex color flag and the colors of the wrapped point set
 * geometry.
 */
using DGAdaptor;

namespace ELBEZO
{
    class PointSetGeometry_DG : Unk, IPointSetGeometry_DG
    {
        
        public PointSetGeometry_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IPointSetGeometry_dg Idg
        {
            get { return m_interface as IPointSetGeometry_dg; }
        }

        public IPointArray_DG GetPoints()
        {
            return new PointArray_DG(Idg.GetPoints());
        }

        public bool ColorPerVertex
        {
            get
            {
                return Idg.GetColorPerVertex();
            }
            set
            {
                Idg.SetColorPerVertex(value);
            }
        }

        public IPointArray_DG GetColors()
        {
            // Colors also come back in a PointArray_DG, so they are read through the same point
            // accessors as the points.
            return new PointArray_DG(Idg.GetColors());
        }
    }
}
