/*
 * Applies boolean operations to an adaptor entity: Subtract, Unite and Intersect return nothing,
 * whereas SurfaceIntersection wraps its adaptor result in a new Entity_DG. Every argument must be
 * a concrete Entity_DG, since it is unwrapped with an as-cast and A().
 */
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
  class BooleanEntity_DG : Unk, IBooleanEntity_DG
  {
    public BooleanEntity_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IBooleanEntity_dg Idg
    {
      get { return m_interface as DGAdaptor.IBooleanEntity_dg; }
    }
    
    public void Subtract(IEntity_DG entity)
    {
      Idg.Subtract((entity as Entity_DG).A() as DGAdaptor.IEntity_dg);
    }

    public void Unite(IEntity_DG entity)
    {
      Idg.Unite((entity as Entity_DG).A() as DGAdaptor.IEntity_dg);
    }

    public void Intersect(IEntity_DG entity)
    {
      Idg.Intersect((entity as Entity_DG).A() as DGAdaptor.IEntity_dg);
    }

    public IEntity_DG SurfaceIntersection(IEntity_DG entity)
    {
      return new Entity_DG(Idg.SurfaceIntersection((entity as Entity_DG).A() as DGAdaptor.IEntity_dg));
    }

  }
}
