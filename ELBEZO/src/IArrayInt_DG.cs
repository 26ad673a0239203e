/*
 * Declares a list of int values with indexed access, insertion, removal, search, copy, append and
 * enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IArrayInt_DG : IUnk
    {
        /// <summary>
        /// Count is read-only; size changes go through Add, InsertAt and the Remove methods.
        /// </summary>
        int Count { get; }
        bool IsEmpty();
        int GetAt(int index);
        void SetAt(int index, int val);
        void InsertAt(int indexAt, int val);
        void Add(int val);
        void RemoveAt(int index);
        void RemoveAll();
        int Find(int val);
        void Copy(IArrayInt_DG iArray);
        void Append(IArrayInt_DG iArray);
        IEnumerator GetEnumerator();
    }
}
