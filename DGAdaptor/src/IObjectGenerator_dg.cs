/*
 * Declares a factory that makes IUnk objects from a type name, with an optional parameter or
 * context.
 */
namespace DGAdaptor
{
    public interface IObjectGenerator_dg : IUnk
    {
        IUnk Create(string type);
        IUnk Create1(string type, IUnk iParam);
        IUnk Create2(string type, IDictionary_dg context);
    }
}
