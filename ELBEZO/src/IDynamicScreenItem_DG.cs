/*
 * Exposes a screen item's 2D size and its 3D attachment point.
 */
namespace ELBEZO
{
    public interface IDynamicScreenItem_DG : IUnk
    {

		T2DDg Size{ get; set; }
		PointDg AttachmentPoint{ get; set; }

	}
}
