/*
 * Declares how a line is drawn: color, width, a stipple given by pattern and factor and switched
 * by StippleFlag, and whether points are shown.
 */
using System.Drawing;

namespace ELBEZO
{
    /// <summary>Cette interface définit les caractéristiques d'une ligne.</summary> 
    public interface ILineStyle_DG : IUnk
    {
        System.Drawing.Color Color { get; set; }

        float LineWidth { get; set; }

        bool StippleFlag { get; set; }

        int StipplePattern { get; set; }

        int StippleFactor { get; set; }

        bool ShowPoints { get; set; }

    }
}
