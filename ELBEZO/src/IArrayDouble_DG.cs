/*
 * Declares a list of double values with indexed access, insertion, removal, search, copy, append
 * and enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IArrayDouble_DG : IUnk
    {
        /// <summary>
        /// Count has a setter, unlike the bool and int arrays.
        /// </summary>
        int Count { get; set; }
        bool IsEmpty();
        double GetAt(int index);
        void SetAt(int index, double val);
        void InsertAt(int indexAt, double val);
        void Add(double val);
        void RemoveAt(int index);
        void RemoveAll();
        /// <summary>
        /// Find takes a tolerance, whereas the int and bool arrays search with no tolerance
        /// argument.
        /// </summary>
        int Find(double val, double tolerance);
        void Copy(IArrayDouble_DG iArray);
        void Append(IArrayDouble_DG iArray);
        IEnumerator GetEnumerator();
    }
}
