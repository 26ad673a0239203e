/*
 * Declares a sphere given by a radius and either a center point or a full frame, with area and
 * volume queries, copy and clone.
 */
namespace ELBEZO
{
    /// <summary>Cette interface permet d'instancier une sphère.</summary> 
    public interface ISphere_DG : IUnk
    {
        double Radius { get; set; }

        PointDg Center { get; set; }

        IFrame_DG Location { get; set; }

        void Init(PointDg center, double radius);

        void Init(IFrame_DG frame, double radius);

        double GetArea();

        double GetVolume();

        void Copy(ISphere_DG sphere);

        ISphere_DG Clone();
    }
}
