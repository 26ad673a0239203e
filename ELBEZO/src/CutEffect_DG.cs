/*
 * Forwards a cut effect's calls to ICutEffect_dg: Setup with an entity, Begin with a move path,
 * Show with a float t, End, and Chain with the next move's effect. Each argument is unwrapped
 * through A() and must therefore be the matching wrapper class.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class CutEffect_DG : Unk, ICutEffect_DG
  {
    public CutEffect_DG(DGAdaptor.IUnk interf) : base(interf) { }

    ICutEffect_dg Idg { get { return m_interface as ICutEffect_dg; } }

    public void Setup(IEntity_DG entity)
    {
      Idg.Setup((entity as Entity_DG).A() as IEntity_dg);
    }

    public void Begin(IMove_DG path)
    {
      Idg.Begin((path as Move_DG).A() as IMove_dg);
    }

    public void Show(float t)
    {
      Idg.Show(t);
    }

    public void End()
    {
      Idg.End();
    }

    public void Chain(ICutEffect_DG effectNextMove)
    {
      Idg.Chain((effectNextMove as CutEffect_DG).A() as ICutEffect_dg);
    }
  }
}
