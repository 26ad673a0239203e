/*
 * Declares a manager over an indexed list of IDynamicScreenItem_dg. It has an enabled flag, three
 * further flags for on-top, outside and hidden-item removal, two integer spacings, removal of one
 * item or of all items, and an Update that takes no arguments. Every bool crosses as a single
 * byte.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IDynamicScreenItemManager_dg: IUnk
    {
        #region Methods

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEnabled();

        void SetEnabled(
            [MarshalAs(UnmanagedType.U1)]
            bool enable);

        int GetItemCount();

        IDynamicScreenItem_dg GetItem(
            int index);

        /// <summary>
        /// The spacing values are plain ints whose setter parameters are named pixels; the
        /// signatures place no bounds on them.
        /// </summary>
        int GetSpacing();

        void SetSpacing(
            int pixels);

        int GetSpacingItemToObjects();

        void SetSpacingItemToObjects(
            int pixels);

        /// <summary>
        /// RemoveItem takes an int rather than an IDynamicScreenItem_dg, like the index that
        /// GetItem takes.
        /// </summary>
        void RemoveItem(
            int item);

        void RemoveAll();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEnabledOnTop();

        void SetEnabledOnTop(
            [MarshalAs(UnmanagedType.U1)]
            bool enable);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEnabledOutside();

        void SetEnabledOutside(
            [MarshalAs(UnmanagedType.U1)]
            bool enable);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEnabledHiddenItemRemoval();

        void SetEnabledHiddenItemRemoval(
            [MarshalAs(UnmanagedType.U1)]
            bool enable);

        void Update();

        #endregion 
    }
}
