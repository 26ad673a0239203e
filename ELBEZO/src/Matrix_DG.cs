/*
 * Forwards row and column access, sizing and copying to a native matrix of doubles held in the
 * base class.
 */
using DGAdaptor;


namespace ELBEZO
{
    internal class Matrix_DG : Unk, IMatrix_DG
    {
        public Matrix_DG(DGAdaptor.IUnk interf) : base(interf) {}

        private DGAdaptor.IMatrix_dg Idg
        {
            get { return m_interface as DGAdaptor.IMatrix_dg; }
        }

        #region IMatrix_DG Members

        public void GetSize(out int rows, out int columns)
        {
            // Both outs start at 0 because the native call takes them by ref.
            rows = 0; columns = 0;
            this.Idg.GetSize(ref rows, ref columns);
        }

        public void SetSize(int rows, int columns)
        {
            this.Idg.SetSize(rows, columns);
        }

        public double Get(int row, int column)
        {
            double pOut =
            this.Idg.Get(row, column);
            return pOut;
        }

        public void Set(int row, int column, double value)
        {
            this.Idg.Set(row, column, value);
        }

        public void Copy(IMatrix_DG matrix)
        {
            // matrix must be a Matrix_DG; anything else, including null, makes the as cast null
            // and the A() call throw NullReferenceException.
            this.Idg.Copy((matrix as Matrix_DG).A() as DGAdaptor.IMatrix_dg);
        }

        public int GetRows()
        {
            return this.Idg.GetRows();
        }

        public int GetColumns()
        {
            return this.Idg.GetColumns();
        }

        #endregion
    }
}
