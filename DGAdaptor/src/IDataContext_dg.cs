/*
 * Declares two flags, verbose and no-warnings; each has a getter and a setter whose bool is
 * marshalled as a single byte.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IDataContext_dg: IUnk
    {
        #region Methods

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVerbose();

        void SetVerbose(
            [MarshalAs(UnmanagedType.U1)]
            bool verbose);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsNoWarnings();

        void SetNoWarnings(
            [MarshalAs(UnmanagedType.U1)]
            bool noWarnings);

        #endregion 
    }
}
