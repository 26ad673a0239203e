/*
 * Declares indexed boundary edges as IStrip_DG, each with a position and a cover flag that can be
 * set and read.
 */
namespace ELBEZO
{
	public interface IBoundary : IUnk
	{
		void CoverEdge(int nEdge, bool bCover);
		bool GetCoverEdgeFlag(int nEdge);

		int GetEdgeCount();

		double GetEdgePosition(int nEdge);

		IStrip_DG GetEdge(int nEdge);
	}
}
