/*
 * Declares display attributes: a System.Drawing color, a point width and the dimension as an
 * EDim_DG.
 */
using System.Drawing;

namespace ELBEZO
{
    public interface IAppearance_DG : IUnk
    {
        Color Color { get; set; }
        float PointWidth { get; set; }
        EDim_DG GetDimension();
    }
}
