/*
 * Declares lookup of IStrip_DG profiles either by integer id or by parameter name.
 */
using System;

namespace ELBEZO
{
    public interface IProfiles : IUnk
    {
        IStrip_DG GetProfile(int id);

        IStrip_DG GetNamedProfile(String paramName);
    }
}
