/*
 * Wraps an adaptor circle in the plane behind ICircle2d_DG and forwards every call to the
 * ICircle2d_dg reached through Idg. Points cross the boundary through Adaptor.T on the way in and
 * Adaptor.C on the way out. Frame and circle arguments must be the matching wrapper classes,
 * because their A() handle is what gets passed down. The class holds no state beyond the interface
 * kept by Unk.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class Circle2d_DG : Unk, ICircle2d_DG
  {
    public Circle2d_DG(DGAdaptor.IUnk interf) : base(interf) { }

    /// <summary>
    /// Casts the stored interface on every use; if it is not an ICircle2d_dg the cast yields null
    /// and any member call throws NullReferenceException.
    /// </summary>
    ICircle2d_dg Idg { get { return m_interface as ICircle2d_dg; } }

    public void Init(T2DDg center, double radius)
    {
      Idg.Init(Adaptor.T(center), radius);
    }

    public void Init(T2DDg center, T2DDg axis, double radius)
    {
      Idg.Init1(Adaptor.T(center), Adaptor.T(axis), radius);
    }

    /// <summary>
    /// The frame must be a Frame2d_DG; any other implementation makes the as-cast null, and the A()
    /// call then throws.
    /// </summary>
    public void Init(IFrame2d_DG frame, double radius)
    {
      Idg.Init2((frame as Frame2d_DG).A() as IFrame2d_dg, radius);
    }

    public void InitFromEnds(T2DDg point0, T2DDg point1, double radius)
    {
      Idg.Init3(Adaptor.T(point0), Adaptor.T(point1), radius);
    }

    public void Init(T2DDg point0, T2DDg point1, T2DDg point2)
    {
      Idg.Init4(Adaptor.T(point0), Adaptor.T(point1), Adaptor.T(point2));
    }

    public double Radius
    {
      get { return Idg.GetRadius(); }
      set { Idg.SetRadius(value); }
    }

    public T2DDg Center
    {
      get { return Adaptor.C(Idg.GetCenter()); }
      set { Idg.SetCenter(Adaptor.T(value)); }
    }

    /// <summary>
    /// Each read wraps the returned frame in a new Frame2d_DG, so two reads never give the same
    /// reference, even for the same underlying frame.
    /// </summary>
    public IFrame2d_DG Location
    {
      get { return new Frame2d_DG(Idg.GetLocation()); }
      set { Idg.SetLocation((value as Frame2d_DG).A() as IFrame2d_dg); }
    }

    public T2DDg GetPoint(double angle)
    {
      return Adaptor.C(Idg.GetPoint(angle));
    }

    public T2DDg GetTangent(double angle)
    {
      return Adaptor.C(Idg.GetTangent(angle));
    }

    public T2DDg GetNormal(double angle)
    {
      return Adaptor.C(Idg.GetNormal(angle));
    }

    public void Copy(ICircle2d_DG circle)
    {
      Idg.Copy((circle as Circle2d_DG).A() as ICircle2d_dg);
    }
  }
}
