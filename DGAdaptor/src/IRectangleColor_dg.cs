/*
 * Declares rectangle colouring by side: a stock style from two colours, or a per-side count of
 * colours, each placed at a float location.
 */
namespace DGAdaptor
{
    public interface IRectangleColor_dg : IUnk
    {
        void SetStockStyle(int style, Color_dg color0, Color_dg color1);

        void SetColorCount(int side, int count);
        int GetColorCount(int side);

        void SetColor(int side, int index, float location, Color_dg color);
        Color_dg GetColor(int side, int index, ref float location);
    }
}
