/*
 * Declares a resizable indexed array of Point_dg that can set, add and insert from a point or from
 * x, y, z values, remove entries, search within a tolerance, and copy, append or insert another
 * array.
 */
namespace DGAdaptor
{
    public interface IPointArray_dg : IUnk
    {
        int GetCount();
        void SetCount(int count);

        Point_dg GetPoint(int index);
        void SetPoint(int index, Point_dg pt);
        void SetPoint1(int index, double x, double y, double z);

        void Add(Point_dg pt);
        void Add1(double x, double y, double z);

        void InsertAt(int indexAt, Point_dg pt);

        void RemoveAt(int index);
        void RemoveAll();

        int FindPoint(Point_dg pt, double tolerance);

        void Copy(IPointArray_dg iArray);

        void Append(IPointArray_dg iArray);
        void InsertArrayAt(int indexAt, IPointArray_dg iArray);
    }
}
