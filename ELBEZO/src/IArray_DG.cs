/*
 * Declares a list of IUnk elements with indexed access, insertion, removal, search, copy, append
 * and enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IArray_DG : IUnk
    {
        int Count { get; }
        bool IsEmpty();
        IUnk GetAt(int index);
        void SetAt(int index, IUnk val);
        void InsertAt(int indexAt, IUnk val);
        void Add(IUnk val);
        void RemoveAt(int index);
        void RemoveAll();
        /// <summary>
        /// Find takes an IUnk value and returns an int.
        /// </summary>
        int Find(IUnk val);
        void Copy(IArray_DG iArray);
        void Append(IArray_DG iArray);
        IEnumerator GetEnumerator();
    }
}
