/*
 * Reads and replaces the point list and parameter array of the wrapped polygon interface, and
 * reports its point count and closed state. The getters build new PointArray_DG or ArrayDouble_DG
 * wrappers on every read.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Polygon3D_DG : Unk, IPolygon3D_DG
    {
        
        public Polygon3D_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IPolygon3D_dg Idg
        {
            get { return m_interface as IPolygon3D_dg; }
        }

        public IPointArray_DG Points
        {
            get
            {
                return new PointArray_DG(Idg.GetPoints());
            }
            set
            {
                // The assigned value must be a PointArray_DG, since it is cast and its A() passed
                // on. Parameters has the same rule for ArrayDouble_DG.
                Idg.SetPoints((value as PointArray_DG).A() as IPointArray_dg);
            }
        }

        public int GetPointCount()
        {
            return Idg.GetPointCount();
        }

        public bool IsClosed()
        {
            return Idg.IsClosed();
        }

        public IArrayDouble_DG Parameters
        {
            get
            {
                return new ArrayDouble_DG(Idg.GetParameters());
            }
            set
            {
                Idg.SetParameters((value as ArrayDouble_DG).A() as IArrayDouble_dg);
            }
        }
    }
}
