/*
 * Forwards indexed edge queries to an adaptor boundary: per-edge cover flags, positions and strips
 * are read or set by index, and GetEdge wraps each returned strip in a new Strip_DG.
 */
using DGAdaptor;

namespace ELBEZO
{
  class Boundary_DG : Unk, IBoundary
  {
    public Boundary_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IBoundary_dg Idg
    {
      get { return m_interface as DGAdaptor.IBoundary_dg; }
    }

    public void CoverEdge(int nEdge, bool bCover)
    {
      Idg.CoverEdge(nEdge, bCover);
    }

    public bool GetCoverEdgeFlag(int nEdge)
    {
      return Idg.GetCoverEdgeFlag(nEdge);
    }

    public int GetEdgeCount()
    {
      return Idg.GetEdgeCount();
    }

    public double GetEdgePosition(int nEdge)
    {
      return Idg.GetEdgePosition(nEdge);
    }

    public IStrip_DG GetEdge(int nEdge)
    {
      return new Strip_DG(Idg.GetEdge(nEdge));
    }
  }
}
