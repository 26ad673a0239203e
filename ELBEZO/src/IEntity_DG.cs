/*
 * Defines a tree of entities, each with a name, geometry type, visibility and transient flag, an
 * attachable IGeometry_DG, a location frame and an appearance. Children are reached by index, path
 * string or enumeration. They can be added one at a time, added as an array at a position, or
 * created new, B-rep shapes included. Removal, search, a child-to-parent map, a bounding box,
 * saving to a path, copying, cloning and extended properties complete the contract.
 */
namespace ELBEZO
{
    /// <summary>
    /// Interface for operating on simple and compound entities
    /// </summary>
    public interface IEntity_DG : IUnk
    {

		string Name{ get; set; }
		string GeometryType{ get; set; }
		bool Visible{ get; set; }
		bool Transient{ get; set; }
		IGeometry_DG GetGeometry();
		void AttachGeometry(IGeometry_DG geometry);
		IFrame_DG GetLocation();
		IFrame_DG GetLocationDetached();
		IAppearance_DG GetAppearance();
		void SetColor(System.Drawing.Color clr);
		void SetVisible(bool visible,  bool includeDescendents);
		int GetChildCount();
		IEntity_DG GetChildAt(int index);
		IEntity_DG GetEntity(string path);
		IEntity_DG GetLastChild();
		void AddChild(IEntity_DG entity);
		void Add(IEntityArray_DG entities,  int insertAtOrNegative);
		IEntity_DG AddNewChild();
		IEntity_DG AddNewChild(string type);
		IEntity_DG AddChildBRepShape(IBRepShape_DG shape);
		IEntity_DG AddNewChildBRepShape(ShapeType_DG type);
		IEntity_DG AddNewChildBRepSolid();
		IEntityArray_DG GetChildArray(bool includeDescendents);
		IEntityArray_DG GetEntities(string path,  bool includeDescendents);
		string GetEntityPath(IEntity_DG entity);
		void RemoveAt(int index);
		bool RemoveEntity(IEntity_DG entity);
		void RemoveEntities(IEntityArray_DG entities);
		void RemoveAll(bool includingDescendantsFromParents);
		int Find(IEntity_DG entity);
		IMapUnkn_DG BuildChildToParentMap();
		BoxDg GetBoundingBox(bool includeDescendants);
		bool SaveAs(string filePath,  bool includeChildren);
		void Copy(IEntity_DG entity);
		IEntity_DG Clone();
		IDictionary_DG GetExtendedProperties();
		/// <summary>
		/// Takes a type string and an IDictionary_DG context and returns an IGeometry_DG, whereas
		/// the GeometryType setter returns nothing.
		/// </summary>
		IGeometry_DG SetGeometryTypeEx(string type,  IDictionary_DG context);
		System.Collections.IEnumerator GetEnumerator();
	}
}
