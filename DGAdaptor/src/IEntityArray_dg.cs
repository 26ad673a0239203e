/*
 * Declares an indexed array of IEntity_dg with get, set, add, insert, find and several kinds of
 * removal, plus listing and removal of descendants driven by an IDictionary_dg. AddNew is the only
 * add member that returns an entity.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IEntityArray_dg: IUnk
    {
        #region Methods

        int GetCount();

        IEntity_dg GetAt(
            int index);

        void SetAt(
            int index,
            IEntity_dg entity);

        void Add(
            IEntity_dg entity);

        IEntity_dg AddNew();

        void InsertAt(
            int indexAt,
            IEntity_dg entity);

        int Find(
            IEntity_dg entity);

        /// <summary>
        /// GetFlatDescendantArray and ListDescendants both return an IEntityArray_dg; the first is
        /// controlled by a one-byte includeThis flag, the second by an IDictionary_dg query.
        /// </summary>
        IEntityArray_dg GetFlatDescendantArray(
            [MarshalAs(UnmanagedType.U1)]
            bool includeThis);

        IEntityArray_dg ListDescendants(
            IDictionary_dg query);

        void RemoveAt(
            int index);

        void Clear();

        void RemoveAll(
            IDictionary_dg filter);

        /// <summary>
        /// RemoveEntity is the only removal member that returns a result, a one-byte bool; its
        /// searchDescendants flag is also marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveEntity(
            IEntity_dg entity,
            [MarshalAs(UnmanagedType.U1)]
            bool searchDescendants);

        /// <summary>
        /// RemoveEntities and Append take another IEntityArray_dg, so operations on a whole batch
        /// go through this same interface.
        /// </summary>
        void RemoveEntities(
            IEntityArray_dg entities);

        void Append(
            IEntityArray_dg entities);

        #endregion 
    }
}
