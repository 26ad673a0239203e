/*
 * Reads and writes a two-dimensional grid of points in the wrapped interface by row and column,
 * either as PointDg values or as separate coordinates.
 */
using DGAdaptor;

namespace ELBEZO
{
    class PointMatrix_DG : Unk, IPointMatrix_DG
    {
        
        public PointMatrix_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IPointMatrix_dg Idg
        {
            get { return m_interface as IPointMatrix_dg; }
        }

        public PairIntDg Size
        {
            get
            {
                // Rows and columns start at zero and are filled by ref through GetSize. For a
                // 3-by-4 grid the property returns PairIntDg(3, 4): first is rows and second is
                // columns, the same order the setter passes to SetSize.
                int rows = 0;
                int columns = 0;
                Idg.GetSize(ref rows, ref columns);
                return new PairIntDg(rows, columns);
            }
            set
            {
                Idg.SetSize(value.first, value.second);
            }
        }

        public PointDg GetPoint(int row, int column)
        {
            return Adaptor.C(Idg.GetPoint(row, column));
        }

        public void GetPoint(int row, int column, out double x, out double y, out double z)
        {
            // Zeroed so they can be passed by ref. GetPoint1 overwrites them.
            x = 0;
            y = 0;
            z = 0;
            Idg.GetPoint1(row, column, ref x, ref y, ref z);
        }

        public void SetPoint(int row, int column, PointDg pt)
        {
            Idg.SetPoint(row, column, Adaptor.T(pt));
        }

        public void SetPoint(int row, int column, double x, double y, double z)
        {
            Idg.SetPoint1(row, column, x, y, z);
        }

        public void Copy(IPointMatrix_DG iArray)
        {
            Idg.Copy((iArray as PointMatrix_DG).A() as IPointMatrix_dg);
        }

        public int GetRows()
        {
            return Idg.GetRows();
        }

        public int GetColumns()
        {
            return Idg.GetColumns();
        }
    }
}
