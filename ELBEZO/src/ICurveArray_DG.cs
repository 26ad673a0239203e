/*
 * Declares an indexed, enumerable list of ICurve_DG with add, single removal and removal of all.
 */
namespace ELBEZO
{
    public interface ICurveArray_DG : IUnk
    {

		int Count{ get; }
		bool IsEmpty();
		ICurve_DG GetAt(int index);
		void RemoveAt(int index);
		void RemoveAll();
		void Add(ICurve_DG curve);
		System.Collections.IEnumerator GetEnumerator();
	}
}
