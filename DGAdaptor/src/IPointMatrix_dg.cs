/*
 * Declares a resizable grid of points addressed by row and column, each readable and writable as a
 * Point_dg or as separate x, y, z doubles.
 */
namespace DGAdaptor
{
    public interface IPointMatrix_dg : IUnk
    {
        void GetSize(ref int rows, ref int columns);

        void SetSize(int rows, int columns);

        Point_dg GetPoint(int row, int column);
        void GetPoint1(int row, int column, ref double x, ref double y, ref double z);

        void SetPoint(int row, int column, Point_dg pt);
        void SetPoint1(int row, int column, double x, double y, double z);

        void Copy(IPointMatrix_dg iArray);

        int GetRows();
        int GetColumns();
    }
}
