/*
 * Exposes an integer font size and a face name, with copy from another font.
 */
namespace ELBEZO
{
	public interface IFont_DG : IUnk
	{

		int Size { get; set; }

		string FaceName { get; set; }


		void Copy(IFont_DG font);
	}
}
