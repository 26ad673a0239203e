/*
 * Wraps an adaptor axis object, forwarding the cross position, a count and indexed knot values
 * straight to it; knot indices reach the adaptor as given, with no range check here.
 */
using System;
using DGAdaptor;

namespace ELBEZO
{
  class AxiBase_DG : Unk, IAxiBase
  {
    public AxiBase_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IAxiBase_dg Idg
    {
      get { return m_interface as DGAdaptor.IAxiBase_dg; }
    }

    public double GetCrossPosition()
    {
      return Idg.GetCrossPosition();
    }

    public void SetCrossPosition(double z)
    {
      Idg.SetCrossPosition(z);
    }

    public Int32 GetCount()
    {
      return Idg.GetCount();
    }

    public double GetKnotValue(Int32 knot)
    {
      return Idg.GetKnotValue(knot);
    }

    public void SetKnotValue(Int32 knot, double z)
    {
      Idg.SetKnotValue(knot, z);
    }
  }
}
