/*
 * Declares an arc with curvature and radius properties, two end points chosen by an int end index,
 * evaluation at a parameter t, its center and its angle range.
 */
namespace ELBEZO
{
    public interface IArc_DG : IUnk
    {
        double Curvature { get; set; }
        double Radius { get; set; }
        /// <summary>
        /// Each point accessor comes in two forms, a T2DDg return value or x/y out parameters.
        /// </summary>
        T2DDg GetEndPoint(int end);
        void GetEndPoint(int end, out double x, out double y);
        void SetEndPoint(int end, T2DDg point);
        void SetEndPoint(int end, double x, double y);
        /// <summary>
        /// Init, IsValid and MakeValid return bool, so callers can test the outcome.
        /// </summary>
        bool Init();
        bool IsValid();
        bool MakeValid();
        T2DDg GetPoint(double t);
        void GetPoint(double t, out double x, out double y);
        T2DDg GetCenter();
        void GetCenter(out double x, out double y);
        void GetAngleRange(out double min, out double max);
        int PassThroughPoint(double x, double y);
    }
}
