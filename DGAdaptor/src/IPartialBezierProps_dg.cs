/*
 * Declares Bezier curve properties: a settable degree, the pole count, closedness and reversal.
 */
namespace DGAdaptor
{
    public interface IPartialBezierProps_dg : IUnk
    {
        int GetDegree();
        void SetDegree(int degree);

        int GetPoleCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsClosed();

        void Reverse();
    }
}
