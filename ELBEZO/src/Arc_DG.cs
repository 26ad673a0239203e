/*
 * Wraps an adaptor arc. Most geometric queries come in two forms: one returns a T2DDg through
 * Adaptor.C, and the other fills x and y through out parameters. The setters mirror this with
 * Adaptor.T or raw coordinates, and the adaptor methods ending in 1 back the coordinate forms.
 * Init, IsValid and MakeValid return the adaptor's boolean result unchanged.
 */
using System;
using DGAdaptor;

namespace ELBEZO
{
  class Arc_DG : Unk, IArc_DG
  {
    public Arc_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IArc_dg Idg
    {
      get { return m_interface as DGAdaptor.IArc_dg; }
    }

    public T2DDg GetEndPoint(Int32 end)
    {
      return Adaptor.C(Idg.GetEndPoint(end));
    }
    public void GetEndPoint(Int32 end, out double x, out double y)
    {
      // An out parameter must be assigned before it can be passed by ref, hence the zeroing; if
      // the adaptor call leaves them untouched, the caller gets 0, 0.
      x = 0; y = 0;
      Idg.GetEndPoint1(end, ref x, ref y);
    }
    public void SetEndPoint(Int32 end, T2DDg point)
    {
      Idg.SetEndPoint(end, Adaptor.T(point));
    }
    public void SetEndPoint(Int32 end, double x, double y)
    {
      Idg.SetEndPoint1(end, x, y);
    }

    public double Curvature
    {
      get { return Idg.GetCurvature(); }
      set { Idg.SetCurvature(value); }
    }

    public bool Init()
    {
      return Idg.Init();
    }

    public bool IsValid()
    {
      return Idg.IsValid();
    }

    public bool MakeValid()
    {
      return Idg.MakeValid();
    }

    public T2DDg GetPoint(double t)
    {
      return Adaptor.C(Idg.GetPoint(t));
    }
    public void GetPoint(double t, out double x, out double y)
    {
      x = 0; y = 0;
      Idg.GetPoint1(t, ref x, ref y);
    }

    public double Radius
    {
      get { return Idg.GetRadius(); }
      set { Idg.SetRadius(value); }
    }

    public T2DDg GetCenter()
    {
      return Adaptor.C(Idg.GetCenter());
    }
    public void GetCenter(out double x, out double y)
    {
      x = 0; y = 0;
      Idg.GetCenter1(ref x, ref y);
    }

    public void GetAngleRange(out double min, out double max)
    {
      min = 0; max = 0;
      Idg.GetAngleRange(ref min, ref max);
    }

    public int PassThroughPoint(double x, double y)
    {
      return Idg.PassThroughPoint(x, y);
    }
  }
}
