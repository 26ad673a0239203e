/*
 * Sets and reads colors along the sides of a color rectangle, translating between System.Drawing
 * colors and interface colors. Enum arguments are passed as their integer values.
 */
using DGAdaptor;
namespace ELBEZO
{
    class RectangleColor_DG : Unk, IRectangleColor_DG
    {
        
        public RectangleColor_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IRectangleColor_dg Idg
        {
            get { return m_interface as IRectangleColor_dg; }
        }

        public void SetStockStyle(ColorRectangleStockStyle style, System.Drawing.Color color0, System.Drawing.Color color1)
        {
            // Each channel is scaled from 0–255 to 0–1, so R=51 becomes 0.2. Alpha is not passed
            // on.
            Color_dg c0 = new Color_dg(color0.R / (float)255, color0.G / (float)255, color0.B / (float)255);
            Color_dg c1 = new Color_dg(color1.R / (float)255, color1.G / (float)255, color1.B / (float)255);
            Idg.SetStockStyle((int)style, c0, c1);
        }

        public void SetColorCount(RectangleSide side, int count)
        {
            Idg.SetColorCount((int)side, count);
        }

        public int GetColorCount(RectangleSide side)
        {
            return Idg.GetColorCount((int)side);
        }

        public void SetColor(RectangleSide side, int index, float location, System.Drawing.Color color)
        {
            Color_dg c = new Color_dg(color.R / (float)255, color.G / (float)255, color.B / (float)255);
            Idg.SetColor((int)side, index, location, c);
        }

        public System.Drawing.Color GetColor(RectangleSide side, int index, out float location)
        {
            location = 0;
            Color_dg c = Idg.GetColor((int)side, index, ref location);
            // Channels are scaled back by 255 and truncated by the int cast, so 0.999 gives 254.
            // FromArgb with three arguments sets alpha to 255.
            return System.Drawing.Color.FromArgb((int)(c.red * 255), (int)(c.green * 255), (int)(c.blue * 255));
        }
    }
}
