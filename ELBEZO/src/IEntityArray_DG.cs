/*
 * Declares an indexed, enumerable list of IEntity_DG with insertion, search, listing by an
 * IDictionary_DG query, a flattened descendant view, and several forms of removal.
 */
namespace ELBEZO
{
    public interface IEntityArray_DG : IUnk
    {

		int Count{ get; }
		bool IsEmpty();
		IEntity_DG GetAt(int index);
		void SetAt(int index,  IEntity_DG entity);
		void Add(IEntity_DG entity);
		IEntity_DG AddNew();
		void InsertAt(int indexAt,  IEntity_DG entity);
		int Find(IEntity_DG entity);
		IEntityArray_DG GetFlatDescendantArray(bool includeThis);
		IEntityArray_DG ListDescendants(IDictionary_DG query);
		void RemoveAt(int index);
		void Clear();
		/// <summary>
		/// RemoveAll takes an IDictionary_DG filter, while Clear takes nothing; RemoveEntity below
		/// returns a bool and takes a searchDescendants flag.
		/// </summary>
		void RemoveAll(IDictionary_DG filter);
		bool RemoveEntity(IEntity_DG entity,  bool searchDescendants);
		void RemoveEntities(IEntityArray_DG entities);
		void Append(IEntityArray_DG entities);
		System.Collections.IEnumerator GetEnumerator();
	}
}
