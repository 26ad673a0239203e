/*
 * Declares how lines are drawn: colour, float width, a stipple switch with integer pattern and
 * factor, and whether points are shown.
 */
namespace DGAdaptor
{
    public interface ILineStyle_dg : IUnk
    {
        Color_dg GetColor();
        void SetColor(Color_dg color);

        float GetLineWidth();
        void SetLineWidth(float width);

        /// <summary>
        /// The stipple flag, like the show-points flag, crosses the interop boundary as a one-byte
        /// bool through UnmanagedType.U1.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetStippleFlag();
        void SetStippleFlag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool stipple);

        int GetStipplePattern();
        void SetStipplePattern(int pattern);

        int GetStippleFactor();
        void SetStippleFactor(int factor);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetShowPoints();
        void SetShowPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool show);
    }
}
