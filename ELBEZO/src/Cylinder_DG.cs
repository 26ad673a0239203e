/*
 * Wraps a cylinder through ICylinder_dg, exposing its radius and frame location. Frames and
 * cylinders passed in must be Frame_DG and Cylinder_DG so their A() handle can be unwrapped.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class Cylinder_DG : Unk, ICylinder_DG
  {
    public Cylinder_DG(DGAdaptor.IUnk interf) : base(interf) { }

    ICylinder_dg Idg { get { return m_interface as ICylinder_dg; } }

    public double Radius
    {
      get { return Idg.GetRadius(); }
      set { Idg.SetRadius(value); }
    }

    public IFrame_DG Location
    {
      get { return new Frame_DG(Idg.GetLocation()); }
      set { Idg.SetLocation((value as Frame_DG).A() as IFrame_dg); }
    }

    public void Init(IFrame_DG frame, double radius)
    {
      Idg.Init((frame as Frame_DG).A() as IFrame_dg, radius);
    }

    public void Copy(ICylinder_DG cylinder)
    {
      Idg.Copy((cylinder as Cylinder_DG).A() as ICylinder_dg);
    }

    /// <summary>
    /// Returns a new Cylinder_DG around the adaptor's clone; Copy instead passes another cylinder
    /// to this one's adaptor.
    /// </summary>
    public ICylinder_DG Clone()
    {
      return new Cylinder_DG(Idg.Clone());
    }
  }
}
