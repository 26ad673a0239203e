/*
 * Exposes two flags, Verbose and NoWarnings, each read and written directly on IDataContext_dg
 * with nothing cached here.
 */
using DGAdaptor;

namespace ELBEZO
{
  internal class DataContext_DG : Unk, IDataContext_DG
  {
    public DataContext_DG(DGAdaptor.IUnk interf) : base(interf) { }

    IDataContext_dg Idg { get { return m_interface as IDataContext_dg; } }

    public bool Verbose
    {
      get 
      { 
        return Idg.IsVerbose(); 
      }
      set
      {
        Idg.SetVerbose(value);
      }
    }

    public bool NoWarnings
    {
      get 
      { 
        return Idg.IsNoWarnings(); 
      }
      set
      {
        Idg.SetNoWarnings(value);
      }
    }
  }
}
