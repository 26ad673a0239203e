/*
 * Declares the IBlob_dg contract on top of IUnk: an object with an int size that loads from and
 * saves to a file path string, copies to and from a System.Array or another IBlob_dg, and clones
 * itself. Load and Save report their outcome as a bool marshalled as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IBlob_dg: IUnk
    {
        #region Methods

        int GetSize();

        void SetSize(int bytes);

        [return: MarshalAs(UnmanagedType.U1)]
        bool Load(
            string filePath);

        [return: MarshalAs(UnmanagedType.U1)]
        bool Save(
            string filePath);

        void Copy(
            System.Array data);

        void CopyTo(
            System.Array data);

        void CopyBlob(
            IBlob_dg blob);

        IBlob_dg Clone();

        #endregion 
    }
}
