/*
 * Wraps an adaptor light source. The location is available as a PointDg or as three floats. Colors
 * for each light component are converted between System.Drawing.Color bytes and the adaptor's
 * float channels.
 */
using System;
using System.Drawing;
using DGAdaptor;

namespace ELBEZO
{
    class LightSource_DG : Unk, ILightSource_DG
    {
        public LightSource_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        DGAdaptor.ILightSource_dg Idg { get { return m_interface as DGAdaptor.ILightSource_dg; } }
        public PointDg Location { get { return Adaptor.C(Idg.GetLocation()); } set{Idg.SetLocation(Adaptor.T(value)); } }

		public void GetLocation( out float x, out float y, out float z)
		{
            x = 0;
            y = 0;
            z = 0;
			Idg.GetLocation1( ref x, ref y, ref z); 
		}

		public void SetLocation( float x, float y, float z)
		{
			Idg.SetLocation1( x,  y,  z); 
		}

		public Color GetColor( LightComponent_DG component)
		{
            float r = 0;
            float g = 0;
            float b = 0;
            // Channels are read as floats and scaled by 255 with truncation, e.g. 0.5 gives 127
            // and 1.0 gives 255. A channel above 1 would exceed 255, which Color.FromArgb rejects
            // with an ArgumentException. Alpha is always 255.
            Idg.GetColor1((int)component, ref r, ref g, ref b) ;
			return Color.FromArgb((int)(r*255), (int)(g*255), (int)(b*255) );
		}

		public void SetColor( LightComponent_DG component, Color clr)
		{
			// Bytes are divided by 255, so 255 maps to 1.0 and 0 to 0.0; the alpha of clr is not
			// passed on.
			Idg.SetColor1( (int)component,  (float)clr.R/255,  (float)clr.G/255,  (float)clr.B/255);
		}

        /// <summary>
        /// GetType here is the adaptor's method, not object.GetType, and its integer result is cast
        /// to the enum.
        /// </summary>
        public LightSourceType_DG Type { get { return (LightSourceType_DG)Idg.GetType(); } set { Idg.SetType((int)value); } }

        public LightPositioningType_DG PositioningType { get { return (LightPositioningType_DG)Idg.GetPositioningType(); } set { Idg.SetPositioningType((int)value); } }

    }
}
