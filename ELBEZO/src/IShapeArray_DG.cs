/*
 * Declares an int-indexed array of IBRepShape_DG with add, insert, find, enumeration and removal.
 * RemoveShape returns a bool, while RemoveAt and RemoveAll return nothing.
 */
using System;
using System.Collections;
namespace ELBEZO
{
    /// <summary>Array of BRep shapes.</summary>
    public interface IShapeArray_DG : IUnk
    {
        int Count { get; }

        bool IsEmpty();

        IBRepShape_DG GetAt(int index);

        void SetAt(int index, IBRepShape_DG shape);

        void Add(IBRepShape_DG shape);

        void InsertAt(int indexAt, IBRepShape_DG shape);

        int Find(IBRepShape_DG shape);

        void RemoveAt(int index);

        void RemoveAll();

        bool RemoveShape(IBRepShape_DG shape);

        IEnumerator GetEnumerator();
    }
}
