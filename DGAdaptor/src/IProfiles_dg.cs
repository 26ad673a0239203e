/*
 * Declares lookup of IStrip_dg profiles by integer id or by parameter name.
 */
namespace DGAdaptor
{
    public interface IProfiles_dg : IUnk
    {
        IStrip_dg GetProfile(int id);
        IStrip_dg GetNamedProfile(string paramName);
    }
}
