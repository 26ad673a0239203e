using System;
namespace ELBEZO
{
    /// <summary>Interface donnant accès aux caractéristiques d'une mesure.</summary> 
    public interface IMeasurement_DG : IUnk
    {
        /// <summary>
        /// Number of measure points; GetPoint indexes run from 0 to PointCount - 1.
        /// </summary>
        int PointCount { get; set; }

        /// <summary>
        /// Text that the measure displays.
        /// </summary>
        String Text { get; set; }


        /// <summary>Récupérer la direction de la mesure.</summary>
        VectDg Direction { get; set; }


        /// <summary>Récupérer la position du texte dans le plan.</summary>
        double TextLocation { get; set; }


        /// <summary>Récupérer la position du texte le long de la mesure.</summary>
        double TextPosition { get; set; }


        /// <summary>Récupérer le point de mesure numero <c>i</c>.</summary>
        PointDg GetPoint(int i);


        /// <summary>Changer le point de mesure numero <c>i</c>.</summary>
        void SetPoint(int i, PointDg point);
    }
}
