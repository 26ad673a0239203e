/*
 * Exposes a bitmap's description as Bitmap_DG and its data and bits as IBlob_DG.
 */
namespace ELBEZO
{
    public interface IBitmap_DG : IUnk
    {

		IBlob_DG GetBitmapData();
		Bitmap_DG GetInfo();
		IBlob_DG GetBits();
	}
}
