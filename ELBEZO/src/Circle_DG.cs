/*
 * Wraps a circle in space behind ICircle_DG and passes each call to the ICircle_dg adaptor reached
 * through Idg. Points and vectors are converted with Adaptor.T going in and Adaptor.C coming out.
 * Frame and circle arguments are unwrapped through A(), so they must be Frame_DG and Circle_DG
 * instances. Clone wraps the adaptor's own clone in a fresh Circle_DG, whereas Copy sends another
 * circle to the adaptor's Copy on this one.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class Circle_DG : Unk, ICircle_DG
  {
    public Circle_DG(DGAdaptor.IUnk interf) : base(interf) { }

    ICircle_dg Idg { get { return m_interface as ICircle_dg; } }

    public void Init(PointDg center, VectDg axis, double radius)
    {
      Idg.Init(Adaptor.T(center), Adaptor.T(axis), radius);
    }

    /// <summary>
    /// The Init overloads map to Init, Init1, Init2 and Init3 on the adaptor, in declaration order.
    /// A frame that is not a Frame_DG makes the as-cast null, and A() then throws.
    /// </summary>
    public void Init(IFrame_DG frame, double radius)
    {
      Idg.Init1((frame as Frame_DG).A() as IFrame_dg, radius);
    }

    public void Init(PointDg point0, PointDg point1, PointDg point2)
    {
      Idg.Init2(Adaptor.T(point0), Adaptor.T(point1), Adaptor.T(point2));
    }

    public void Init(PointDg endArc0, PointDg endArc1, VectDg normal, double radius)
    {
      Idg.Init3(Adaptor.T(endArc0), Adaptor.T(endArc1), Adaptor.T(normal), radius);
    }

    public double Radius
    {
      get { return Idg.GetRadius(); }
      set { Idg.SetRadius(value); }
    }

    public PointDg Center
    {
      get { return Adaptor.C(Idg.GetCenter()); }
      set { Idg.SetCenter(Adaptor.T(value)); }
    }

    public VectDg AxisDirection
    {
      get { return Adaptor.C(Idg.GetAxisDirection()); }
      set { Idg.SetAxisDirection(Adaptor.T(value)); }
    }

    public IFrame_DG Location
    {
      get { return new Frame_DG(Idg.GetLocation()); }
      set { Idg.SetLocation((value as Frame_DG).A() as IFrame_dg); }
    }

    public PointDg GetPoint(double angle)
    {
      return Adaptor.C(Idg.GetPoint(angle));
    }

    public VectDg GetTangent(double angle)
    {
      return Adaptor.C(Idg.GetTangent(angle));
    }

    /// <summary>
    /// The source must be a Circle_DG for the same reason. This wrapper itself is not replaced;
    /// only the adaptor's Copy is called.
    /// </summary>
    public void Copy(ICircle_DG circle)
    {
      Idg.Copy((circle as Circle_DG).A() as ICircle_dg);
    }

    /// <summary>
    /// Returns a new wrapper around whatever the adaptor's Clone produces, never this instance.
    /// </summary>
    public ICircle_DG Clone()
    {
      return new Circle_DG(Idg.Clone());
    }
  }
}
