/*
 * Declares an indexed collection of light sources whose count can be set, with add, lookup and
 * removal.
 */
namespace DGAdaptor
{
    public interface ILighting_dg : IUnk
    {
        int GetLightSourceCount();

        void SetLightSourceCount(int count);

        ILightSource_dg GetLightSource(int index);

        void RemoveLightSource(int index);

        ILightSource_dg Add();

        void RemoveAll();
    }
}
