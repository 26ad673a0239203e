/*
 * Defines a 2D circle described by a center, a radius and an IFrame2d_DG. It can be initialised
 * from a center, a center and axis, a frame, two end points with a radius, or three points, and is
 * evaluated by angle.
 */
namespace ELBEZO
{
    public interface ICircle2d_DG : IUnk
    {

		double Radius{ get; set; }
		T2DDg Center{ get; set; }
		IFrame2d_DG Location{ get; set; }
		void Init(T2DDg center,  double radius);
		void Init(T2DDg center,  T2DDg axis,  double radius);
		void Init(IFrame2d_DG frame,  double radius);
		void InitFromEnds(T2DDg point0,  T2DDg point1,  double radius);
		void Init(T2DDg point0,  T2DDg point1,  T2DDg point2);
		T2DDg GetPoint(double angle);
		T2DDg GetTangent(double angle);
		T2DDg GetNormal(double angle);
		void Copy(ICircle2d_DG circle);
	}
}
