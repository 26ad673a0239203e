using System.Drawing;
namespace ELBEZO
{
    /// <summary>Cette interface gère les dégradés de couleurs des bords d'un rectangle.</summary> 
    public interface IRectangleColor_DG : IUnk
    {
        /// <summary>
        /// Applies a preset gradient between two colors.
        /// </summary>
        void SetStockStyle(ColorRectangleStockStyle style, Color color0, Color color1);

        /// <summary>
        /// Number of color stops along one side.
        /// </summary>
        void SetColorCount(RectangleSide side, int count);

        /// <summary>
        /// Number of color stops on a side.
        /// </summary>
        int GetColorCount(RectangleSide side);

        /// <summary>
        /// Sets one color stop and its position along the side.
        /// </summary>
        void SetColor(RectangleSide side, int index, float location, Color color);

        /// <summary>
        /// Returns one color stop together with its position.
        /// </summary>
        Color GetColor(RectangleSide side, int index, out float location);
    }
}
