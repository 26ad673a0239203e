/*
 * Declares surface material settings: per-component colour and alpha, shininess, a lighting
 * switch, a wireframe colour, and flags for using the material for wires or using a global wire
 * colour.
 */
namespace DGAdaptor
{
    public interface IMaterial_dg : IUnk
    {
        /// <summary>
        /// Colour is read back through three ref floats and set with three plain floats, selected
        /// by an integer component code.
        /// </summary>
        void GetColor(int component, ref float pfRed, ref float pfGreen, ref float pfBlue);
        void SetColor(int component, float fRed, float fGreen, float fBlue);

        float GetAlpha(int component);
        void SetAlpha(int component, float fAlpha);

        float GetShininess();
        void SetShininess(float fShininess);

        /// <summary>
        /// All bool flags here are marshalled as a single byte via UnmanagedType.U1, on both
        /// returns and parameters.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsLightingEnabled();
        void SetLightingEnabled([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetUseForWire();
        void SetUseForWire([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);

        void GetWireFrameColor(ref float red, ref float green, ref float blue);
        void SetWireFrameColor(float red, float green, float blue);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool GetUseGlobalWireColor();
        void SetUseGlobalWireColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bUse);
    }
}
