/*
 * Defines an ellipse with major and minor radii, center, axis direction and frame, initialised
 * three ways. It reports eccentricity, focal distance and a focus by index, and is evaluated by
 * angle.
 */
namespace ELBEZO
{
    public interface IEllipse_DG : IUnk
    {

		double MajorRadius{ get; set; }
		double MinorRadius{ get; set; }
		PointDg Center{ get; set; }
		VectDg AxisDirection{ get; set; }
		IFrame_DG Location{ get; set; }
		void Init(double R,  double r);
		void Init(PointDg center,  VectDg axis,  double R,  double r);
		void Init(IFrame_DG frame,  double R,  double r);
		double GetEccentricity();
		double GetFocalDistance();
		PointDg GetFocus(int index0or1);
		PointDg GetPoint(double angle);
		VectDg GetTangent(double angle);
		void Copy(IEllipse_DG ellipse);
		IEllipse_DG Clone();
	}
}
