/*
 * Declares a resizable double matrix accessed by row and column; its size comes back through two
 * ref ints or through separate getters.
 */
namespace DGAdaptor
{
    public interface IMatrix_dg : IUnk
    {
        void GetSize(ref int rows, ref int columns);

        void SetSize(int rows, int columns);

        double Get(int row, int column);

        void Set(int row, int column, double value);

        void Copy(IMatrix_dg matrix);

        int GetRows();
        int GetColumns();
    }
}
