using System.Drawing;

namespace ELBEZO
{
    /// <summary>Cette interface donne accès aux caractérisitiques d'un label.</summary>
    public interface ILabel_DG : IUnk
    {
        /// <summary>
        /// Text that the label displays.
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Font of the label text.
        /// </summary>
        System.Drawing.Font Font { get; set; }

        /// <summary>
        /// Color of the label text.
        /// </summary>
        System.Drawing.Color Color { get; set; }

        /// <summary>
        /// Fill color drawn behind the text.
        /// </summary>
        System.Drawing.Color BackgroundColor { get; set; }

        /// <summary>
        /// Anchor point of the label in 3D.
        /// </summary>
        PointDg Location { get; set; }

        /// <summary>
        /// Rotation angle of the label.
        /// </summary>
        float Orientation { get; set; }

        /// <summary>
        /// When true, draws a frame around the text.
        /// </summary>
        bool ShowBox { get; set; }

        /// <summary>
        /// When true, draws a leader from the label to its location.
        /// </summary>
        bool ShowPointer { get; set; }

        /// <summary>
        /// When false, hides the text but keeps the other parts.
        /// </summary>
        bool ShowText { get; set; }



        /// <summary>Accéder au style de lignes encadrant le label</summary>
        ILineStyle_DG GetBoxLineStyle();


        /// <summary>Spécifier si le label est orienté dans son propre repère ou dans celui de la vue.</summary>
        ViewFrame_DG ViewFrameType { get; set; }


        /// <summary>Spécifier si la position en profondeur doit respecter ou non les positions des entités du modèle.</summary>
        ModelEntity_DG DepthPositionType { get; set; }

    }
}
