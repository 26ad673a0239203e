/*
 * Declares a property store keyed by string name. The typed accessors for int, double, bool,
 * three-state, string, object and IUnk interface values all take that name, while HasItem and
 * RemoveItem deal with whether an item is present. Enumeration uses the int-based GetItemCount and
 * GetItemName.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IDictionary_dg: IUnk
    {
        #region Methods

        int GetItemCount(
            int type);

        /// <summary>
        /// GetItemName maps an int id to the string name that the other accessors are keyed by;
        /// GetItemCount takes an int type argument instead.
        /// </summary>
        string GetItemName(
            int id);

        string GetItemDescription(
            string name);

        int GetItemType(
            string name);

        int GetInt(
            string name);

        void SetInt(
            string name,
            int val);

        double GetDouble(
            string name);

        void SetDouble(
            string name,
            double val);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetBool(
            string name);

        void SetBool(
            string name,
            [MarshalAs(UnmanagedType.U1)]
            bool val);

        /// <summary>
        /// Three-state values are passed as a plain int, so the signature itself does not limit
        /// them to three values.
        /// </summary>
        int Get3State(
            string name);

        void Set3State(
            string name,
            int val);

        string GetString(
            string name);

        void SetString(
            string name,
            string val);

        object Get(
            string name);

        void Set(
            string name,
            object param);

        /// <summary>
        /// GetInterface and SetInterface store values typed as IUnk, so callers cast a returned
        /// value to the interface they need.
        /// </summary>
        IUnk GetInterface(
            string name);

        void SetInterface(
            string name,
            IUnk interf);

        [return: MarshalAs(UnmanagedType.U1)]
        bool HasItem(
            string name);

        void RemoveItem(
            string name);

        #endregion 
    }
}
