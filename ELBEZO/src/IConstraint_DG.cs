/*
 * Declares an enable flag and, for each ViewNavigationType_DG, a freedom count and an ILine_DG
 * constraint.
 */
namespace ELBEZO
{
    public interface IConstraint_DG : IUnk
    {

		bool Enabled{ get; set; }
		void SetFreedom(ViewNavigationType_DG navigationType,  int dims);
		int GetFreedom(ViewNavigationType_DG navigationType);
		ILine_DG GetConstraint(ViewNavigationType_DG navigationType);
	}
}
