/*
 * Declares an indexed array of IFrame_dg with a count, get, set, add, insert, removal, and
 * whole-array Copy, Append and InsertArrayAt from another IFrameArray_dg.
 */
namespace DGAdaptor
{
    public interface IFrameArray_dg: IUnk
    {
        #region Methods

        int GetCount();

        /// <summary>
        /// SetCount takes a count directly, in addition to the item-by-item Add and InsertAt.
        /// </summary>
        void SetCount(
            int count);

        IFrame_dg GetFrame(
            int index);

        void SetFrame(
            int index,
            IFrame_dg frame);

        void Add(
            IFrame_dg frame);

        void InsertAt(
            int indexAt,
            IFrame_dg frame);

        void RemoveAt(
            int index);

        void RemoveAll();

        void Copy(
            IFrameArray_dg iArray);

        void Append(
            IFrameArray_dg iArray);

        void InsertArrayAt(
            int indexAt,
            IFrameArray_dg iArray);

        #endregion 
    }
}
