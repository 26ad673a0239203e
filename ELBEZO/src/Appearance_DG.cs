/*
 * Wraps the adaptor appearance object; the colour is kept there as three float channels from 0 to
 * 1 and is converted to and from Color bytes on every read and write.
 */
using System;
using DGAdaptor;
using System.Drawing;


namespace ELBEZO
{
  class Appearance_DG : Unk, IAppearance_DG
  {
    public Appearance_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IAppearance_dg Idg
    {
      get { return m_interface as DGAdaptor.IAppearance_dg; }
    }

    public Color Color
    {
      get
      {
        float fR = 0; float fG = 0; float fB = 0;
        Idg.GetColor(ref fR, ref fG, ref fB);
        // Each channel is truncated, not rounded, so 0.5 becomes 127; alpha is always 255.
        return Color.FromArgb((int)(fR * 255), (int)(fG * 255), (int)(fB * 255));
      }
      set { Idg.SetColor(value.R / 255f, value.G / 255f, value.B / 255f); }
    }

    public Single PointWidth
    {
      get { return Idg.GetPointWidth(); }
      set { Idg.SetPointWidth(value); }
    }

    public EDim_DG GetDimension()
    {
      return (EDim_DG)Idg.GetDimension();
    }

  }
}
