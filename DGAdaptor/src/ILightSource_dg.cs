/*
 * Declares a light source's location, per-component colour, type and positioning type, with
 * location and colour offered both as Point_dg/Color_dg values and as separate floats.
 */
namespace DGAdaptor
{
    public interface ILightSource_dg : IUnk
    {
        Point_dg GetLocation(); // coordinates of lightsource
        void SetLocation(Point_dg point);

        /// <summary>
        /// The three ref floats receive the x, y and z coordinates, an alternative to the Point_dg
        /// returned by GetLocation.
        /// </summary>
        void GetLocation1(ref float x, ref float y, ref float z);
        void SetLocation1(float x, float y, float z);

        Color_dg GetColor(int component);// color
        void SetColor(int component, Color_dg color);

        void GetColor1(int component, ref float red, ref float green, ref float blue);
        void SetColor1(int component, float red, float green, float blue);

        int GetType();  // type of lightsource
        void SetType(int type);  // see bipDg/tr_LightSource.bi

        int GetPositioningType();  // type of lightsource
        void SetPositioningType(int type);  // see bipDg/tr_LightSource.bi
    }
}
