/*
 * Defines a 3D circle with center, axis direction, radius and frame. It can be initialised from a
 * center and axis, a frame, three points, or two arc ends with a normal and radius.
 */
namespace ELBEZO
{
    public interface ICircle_DG : IUnk
    {

		double Radius{ get; set; }
		PointDg Center{ get; set; }
		VectDg AxisDirection{ get; set; }
		IFrame_DG Location{ get; set; }
		void Init(PointDg center,  VectDg axis,  double radius);
		void Init(IFrame_DG frame,  double radius);
		void Init(PointDg point0,  PointDg point1,  PointDg point2);
		void Init(PointDg endArc0,  PointDg endArc1,  VectDg normal,  double radius);
		PointDg GetPoint(double angle);
		VectDg GetTangent(double angle);
		void Copy(ICircle_DG circle);
		ICircle_DG Clone();
	}
}
