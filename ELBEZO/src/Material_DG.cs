/*
 * Maps a native material's float colour channels to System.Drawing.Color and forwards its shading
 * and wireframe settings. Each light component is passed to the native side as its int enum value.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class Material_DG : Unk, IMaterial_DG
    {
        public Material_DG(DGAdaptor.IUnk interf) : base(interf) {}

        private DGAdaptor.IMaterial_dg Idg
        {
            get { return m_interface as DGAdaptor.IMaterial_dg; }
        }

        #region IMaterial_DG Members

        public System.Drawing.Color GetColor(LightComponent_DG component)
        {
            float r = 0, g = 0, b = 0;
            Idg.GetColor((int)component, ref r, ref g, ref b);
            // Channels in the 0 to 1 range are scaled by 255 and truncated, so 0.5 becomes 127. A
            // value above 1 gives more than 255, and FromArgb then throws ArgumentException.
            return System.Drawing.Color.FromArgb((int)(Idg.GetAlpha((int)component) * 255), (int)(r * 255), (int)(g * 255), (int)(b * 255));
        }

        public void SetColor(LightComponent_DG component, System.Drawing.Color clr)
        {
            // Reverse of GetColor: each byte is divided by 255, so 128 becomes about 0.502, and
            // alpha is stored through a separate native call.
            Idg.SetColor((int)component, clr.R / 255.0f, clr.G / 255.0f, clr.B / 255.0f);
            Idg.SetAlpha((int)component, clr.A / 255.0f);
        }

        public float Shininess
        {
            get { return Idg.GetShininess(); }
            set { Idg.SetShininess(value); }
        }

        public bool LightingEnabled
        {
            get { return Idg.IsLightingEnabled(); }
            set { Idg.SetLightingEnabled(value); }
        }

        public bool UseForWire
        {
            get { return Idg.GetUseForWire(); }
            set { Idg.SetUseForWire(value); }
        }

        public System.Drawing.Color WireFrameColor
        {
            get { return GetWireFrameColor(); }
            set { SetWireFrameColor(value); }
        }

        private System.Drawing.Color GetWireFrameColor()
        {
            float r = 0, g = 0, b = 0;
            Idg.GetWireFrameColor(ref r, ref g, ref b);
            // The three-argument FromArgb sets alpha to 255, and the setter below likewise drops
            // the colour's alpha.
            return System.Drawing.Color.FromArgb((int)(255 * r), (int)(255 * g), (int)(255 * b));
        }

        private void SetWireFrameColor(System.Drawing.Color clr)
        {
            Idg.SetWireFrameColor(clr.R / 255.0f, clr.G / 255.0f, clr.B / 255.0f);
        }

        public bool UseGlobalWireColor
        {
            get { return Idg.GetUseGlobalWireColor(); }
            set { Idg.SetUseGlobalWireColor(value); }
        }

        #endregion
    }
}
