/*
 * Defines a cone set by a frame and semi-angle, exposing apex and axis, and lets callers read or
 * set the radius at a coordinate z.
 */
namespace ELBEZO
{
    public interface ICone_DG : IUnk
    {

		double SemiAngle{ get; set; }
		IFrame_DG Location{ get; set; }
		PointDg Apex{ get; set; }
		ILine_DG Axis{ get; set; }
		VectDg AxisDirection{ get; set; }
		void Init(IFrame_DG frame,  double semiAngle);
		double GetRadiusAt(double z);
		void SetRadiusAt(double z,  double radius);
		void Copy(ICone_DG cone);
		ICone_DG Clone();
	}
}
