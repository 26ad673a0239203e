/*
 * Declares a list of IUnk items addressed by ulong positions, walkable both ways, with head and
 * tail access, insertion before or after a position, and removal.
 */
using System;

namespace DGAdaptor
{
    public interface IList_dg : IUnk
    {

        ulong GetCount();

        IUnk GetAt(ulong position);
        void SetAt(ulong position, IUnk item);

        ulong GetHeadPosition();
        ulong GetTailPosition();

        /// <summary>
        /// Iteration passes the position as a ref ValueType, so each call can hand back the updated
        /// position for the next step.
        /// </summary>
        IUnk GetNext(ref ValueType position);
        IUnk GetPrev(ref ValueType position);

        ulong AddHead(IUnk item);
        ulong AddTail(IUnk item);

        IUnk GetHead();
        IUnk GetTail();

        void RemoveAt(ulong position);
        void Clear();

        ulong InsertBefore(ulong position, IUnk item);
        ulong InsertAfter(ulong position, IUnk item);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsEmpty();
    }
}
