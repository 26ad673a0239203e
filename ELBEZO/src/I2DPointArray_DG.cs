/*
 * Declares a list of 2D points in which each point can be read or written either as an x/y pair or
 * as a T2DDg, plus lookup, bulk copy, append, insertion and enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface I2DPointArray_DG : IUnk
    {
        /// <summary>
        /// Count has a setter as well as a getter, unlike the bool, int and IUnk arrays.
        /// </summary>
        int Count { get; set; }
        bool IsEmpty();
        void GetPoint(int index, out double x, out double y);
        T2DDg GetPoint(int index);
        void SetPoint(int index, double x, double y);
        void SetPoint(int index, T2DDg pt);
        void Add(double x, double y);
        void InsertAt(int indexAt, double x, double y);
        void RemoveAt(int index);
        void RemoveAll();
        int FindPoint(double x, double y);
        /// <summary>
        /// Overload with an explicit tolerance; the two-argument form takes none.
        /// </summary>
        int FindPoint(double x, double y, double tolerance);
        void Copy(I2DPointArray_DG iArray);
        void Append(I2DPointArray_DG iArray);
        void InsertArrayAt(int indexAt, I2DPointArray_DG iArray);
        IEnumerator GetEnumerator();
    }
}
