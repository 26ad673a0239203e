/*
 * Looks up entries of the wrapped profile set either by numeric id or by name, and returns each as
 * a new Strip_DG wrapper.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Profiles_DG : Unk, IProfiles
    {
        
        public Profiles_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        IProfiles_dg Idg
        {
            get { return m_interface as IProfiles_dg; }
        }

        public IStrip_DG GetProfile(int id)
        {
            return new Strip_DG(Idg.GetProfile(id));
        }

        public IStrip_DG GetNamedProfile(string szParamName)
        {
            return new Strip_DG(Idg.GetNamedProfile(szParamName));
        }
    }
}
