/*
 * Declares an indexed, enumerable list of IFrame_DG with a settable Count, insertion, removal,
 * copy, append, and insertion of a whole array at an index.
 */
namespace ELBEZO
{
    public interface IFrameArray_DG : IUnk
    {

		int Count{ get; set; }
		IFrame_DG GetFrame(int index);
		void SetFrame(int index,  IFrame_DG frame);
		void Add(IFrame_DG frame);
		void InsertAt(int indexAt,  IFrame_DG frame);
		void RemoveAt(int index);
		void RemoveAll();
		void Copy(IFrameArray_DG iArray);
		void Append(IFrameArray_DG iArray);
		void InsertArrayAt(int indexAt,  IFrameArray_DG iArray);
		System.Collections.IEnumerator GetEnumerator();
	}
}
