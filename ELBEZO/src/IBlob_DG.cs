/*
 * Defines a sized binary buffer with file load and save that return bool, copying to and from a
 * System.Array, and cloning.
 */
namespace ELBEZO
{
    public interface IBlob_DG : IUnk
    {

		int Size { get; set; }
		bool Load(string filePath);
		bool Save(string filePath);
		void Copy(System.Array data);
		void CopyTo(System.Array data);
		void CopyBlob(IBlob_DG blob);
		IBlob_DG Clone();
	}
}
