/*
 * Declares a list of IUnk items addressed by ulong positions. A walk starts from the head or tail
 * position, and GetNext and GetPrev take the position by ref so each call can update it. Add and
 * insert calls return the position they produce.
 */
namespace ELBEZO
{
    /// <summary>Cette interface modélise une liste dynamique d'objets.</summary>
    public interface IList_DG : IUnk
    {
        ulong Count { get; }

        IUnk GetAt(ulong position);

        void SetAt(ulong position, IUnk item);

        ulong GetHeadPosition();

        ulong GetTailPosition();

        IUnk GetNext(ref ulong position);

        IUnk GetPrev(ref ulong position);

        ulong AddHead(IUnk item);

        ulong AddTail(IUnk item);

        IUnk GetHead();

        IUnk GetTail();

        void RemoveAt(ulong position);

        void Clear();

        ulong InsertBefore(ulong position, IUnk item);

        ulong InsertAfter(ulong position, IUnk item);

        bool IsEmpty();

        System.Collections.IEnumerator GetEnumerator();
    }

}
