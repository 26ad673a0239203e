/*
 * Wraps a cone behind ICone_DG and forwards to the ICone_dg adaptor obtained through Idg. Apex and
 * AxisDirection convert by hand rather than through Adaptor: they copy the three components of m_x
 * or m_v into the public point and vector types, and back again. Frame and line arguments are
 * unwrapped with A(), so they must be Frame_DG and Line_DG instances.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class Cone_DG : Unk, ICone_DG
  {
    public Cone_DG(DGAdaptor.IUnk interf) : base(interf) { }

    ICone_dg Idg { get { return m_interface as ICone_dg; } }

    public double SemiAngle
    {
      get { return Idg.GetSemiAngle(); }
      set { Idg.SetSemiAngle(value); }
    }

    public IFrame_DG Location
    {
      get { return new Frame_DG(Idg.GetLocation()); }
      set { Idg.SetLocation((value as Frame_DG).A() as IFrame_dg); }
    }

    public void Init(IFrame_DG frame, double semiAngle)
    {
      Idg.Init((frame as Frame_DG).A() as IFrame_dg, semiAngle);
    }

    /// <summary>
    /// The getter reads components 0 to 2 of the adaptor point's m_x array. The setter builds a new
    /// Point_dg from value[0], value[1] and value[2] and hands it to SetApex.
    /// </summary>
    public PointDg Apex
    {
      get
      {
        Point_dg apex = Idg.GetApex();
        return new PointDg(apex.m_x[0], apex.m_x[1], apex.m_x[2]);
      }
      set
      {
        Point_dg apex = new Point_dg(value[0], value[1], value[2]);
        Idg.SetApex(apex);
      }
    }

    /// <summary>
    /// Each read wraps the adaptor axis in a new Line_DG. The setter requires a Line_DG; otherwise
    /// the as-cast is null and A() throws.
    /// </summary>
    public ILine_DG Axis
    {
      get { return new Line_DG(Idg.GetAxis()); }
      set { Idg.SetAxis((value as Line_DG).A() as ILine_dg); }
    }

    public VectDg AxisDirection
    {
      get
      {
        Vect_dg dir = Idg.GetAxisDirection();
        return new VectDg(dir.m_v[0], dir.m_v[1], dir.m_v[2]);
      }
      set
      {
        Vect_dg dir = new Vect_dg(value[0], value[1], value[2]);
        Idg.SetAxisDirection(dir);
      }
    }

    public double GetRadiusAt(double z) { return Idg.GetRadiusAt(z); }

    public void SetRadiusAt(double z, double radius)
    {
      Idg.SetRadiusAt(z, radius);
    }

    public void Copy(ICone_DG cone)
    {
      Idg.Copy((cone as Cone_DG).A() as ICone_dg);
    }

    public ICone_DG Clone()
    {
      return new Cone_DG(Idg.Clone());
    }
  }
}
