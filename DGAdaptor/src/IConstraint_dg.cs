/*
 * Declares a constraint keyed by an int navigation type: for each type it exposes an int freedom,
 * which is set with a dims count, and an ILine_dg, alongside an enabled flag marshalled as one
 * byte.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IConstraint_dg: IUnk
    {
        #region Methods

        void SetFreedom(
            int navigationType,
            int dims);

        int GetFreedom(
            int navigationType);

        ILine_dg GetConstraint(
            int navigationType);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEnabled();

        void SetEnabled(
            [MarshalAs(UnmanagedType.U1)]
            bool enabled);

        #endregion 
    }
}
