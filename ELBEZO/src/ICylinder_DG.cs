/*
 * Defines a cylinder set by a frame and radius, with copy and clone.
 */
namespace ELBEZO
{
    public interface ICylinder_DG : IUnk
    {

		double Radius{ get; set; }
		IFrame_DG Location{ get; set; }
		void Init(IFrame_DG frame,  double radius);
		void Copy(ICylinder_DG cylinder);
		ICylinder_DG Clone();
	}
}
