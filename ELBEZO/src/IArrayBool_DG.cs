/*
 * Declares a list of bool values with indexed access, insertion, removal, exact search, copy,
 * append and enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IArrayBool_DG : IUnk
    {
        /// <summary>
        /// Count is read-only here; the list grows and shrinks only through Add, InsertAt and the
        /// Remove methods.
        /// </summary>
        int Count { get; }
        bool IsEmpty();
        bool GetAt(int index);
        void SetAt(int index, bool val);
        void InsertAt(int indexAt, bool val);
        void Add(bool val);
        void RemoveAt(int index);
        void RemoveAll();
        int Find(bool val);
        void Copy(IArrayBool_DG iArray);
        void Append(IArrayBool_DG iArray);
        IEnumerator GetEnumerator();
    }
}
