/*
 * Declares an object whose placement is read as an IFrame_dg.
 */
namespace DGAdaptor
{
    public interface IObjectOriented_dg : IUnk
    {
        IFrame_dg GetLocation();
    }
}
