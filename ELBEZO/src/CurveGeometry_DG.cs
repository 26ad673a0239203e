/*
 * Holds a curve through ICurveGeometry_dg. Reading Curve wraps it in a new Curve_DG each time, and
 * setting it requires a Curve_DG to unwrap.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class CurveGeometry_DG : Unk, ICurveGeometry_DG
  {
    public CurveGeometry_DG(DGAdaptor.IUnk interf) : base(interf) { }

    ICurveGeometry_dg Idg { get { return m_interface as ICurveGeometry_dg; } }

    public ICurve_DG Curve
    {
      get { return new Curve_DG(Idg.GetCurve()); }
      set { Idg.SetCurve((value as Curve_DG).A() as ICurve_dg); }
    }
  }
}
