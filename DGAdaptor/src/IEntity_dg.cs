/*
 * Declares an entity that carries a name, a geometry chosen by type string or attached directly,
 * an IFrame_dg location, appearance, visibility and transience, and a tree of child entities
 * reached by index, path string or array. Children can be added one at a time, as an array at an
 * index, or from BRep shapes, and removed one at a time, by array, or all at once. Bounding boxes,
 * saving to a file path, Copy and Clone, and an IDictionary_dg of extended properties complete the
 * contract.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IEntity_dg: IUnk
    {
        #region Methods

        string GetName();

        void SetName(
            string name);

        string GetGeometryType();

        /// <summary>
        /// SetGeometryType takes a type string and returns an IGeometry_dg, AttachGeometry takes
        /// one and returns nothing, and SetGeometryTypeEx adds an IDictionary_dg context to the
        /// string form.
        /// </summary>
        IGeometry_dg SetGeometryType(
            string type);

        IGeometry_dg GetGeometry();

        void AttachGeometry(
            IGeometry_dg geometry);

        /// <summary>
        /// GetLocation and GetLocationDetached both take no arguments and return an IFrame_dg.
        /// </summary>
        IFrame_dg GetLocation();

        IFrame_dg GetLocationDetached();

        IAppearance_dg GetAppearance();

        void SetColor(
            float red,
            float green,
            float blue);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVisible();

        /// <summary>
        /// SetVisible has two C# overloads, one with an extra one-byte includeDescendents flag;
        /// unlike the numbered variants elsewhere, the two share a name and differ by number of
        /// arguments.
        /// </summary>
        void SetVisible(
            [MarshalAs(UnmanagedType.U1)]
            bool visible,
            [MarshalAs(UnmanagedType.U1)]
            bool includeDescendents);

        void SetVisible(
            [MarshalAs(UnmanagedType.U1)]
            bool visible);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsTransient();

        void SetTransient(
            [MarshalAs(UnmanagedType.U1)]
            bool transient);

        int GetChildCount();

        IEntity_dg GetChildAt(
            int index);

        IEntity_dg GetEntity(
            string path);

        IEntity_dg GetLastChild();

        void AddChild(
            IEntity_dg entity);

        /// <summary>
        /// Add takes an entity array and an int named insertAtOrNegative; the signature itself only
        /// requires an int.
        /// </summary>
        void Add(
            IEntityArray_dg entities,
            int insertAtOrNegative);

        /// <summary>
        /// AddNewChild takes nothing, AddNewChild1 takes a type string, AddNewChildBRepShape takes
        /// an int type, and AddNewChildBRepSolid takes nothing.
        /// </summary>
        IEntity_dg AddNewChild();

        IEntity_dg AddNewChild1(
            string type);

        IEntity_dg AddChildBRepShape(
            IBRepShape_dg shape);

        IEntity_dg AddNewChildBRepShape(
            int type);

        IEntity_dg AddNewChildBRepSolid();

        IEntityArray_dg GetChildArray(
            [MarshalAs(UnmanagedType.U1)]
            bool includeDescendents);

        IEntityArray_dg GetEntities(
            string path,
            [MarshalAs(UnmanagedType.U1)]
            bool includeDescendents);

        string GetEntityPath(
            IEntity_dg entity);

        void RemoveAt(
            int index);

        /// <summary>
        /// RemoveEntity is the only removal member here that returns a result, a bool marshalled as
        /// one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RemoveEntity(
            IEntity_dg entity);

        void RemoveEntities(
            IEntityArray_dg entities);

        void RemoveAll(
            [MarshalAs(UnmanagedType.U1)]
            bool includingDescendantsFromParents);

        int Find(
            IEntity_dg entity);

        IMapUnkn_dg BuildChildToParentMap();

        /// <summary>
        /// GetBoundingBox returns a Box_dg rather than the IBox_dg interface and takes a one-byte
        /// includeDescendants flag.
        /// </summary>
        Box_dg GetBoundingBox(
            [MarshalAs(UnmanagedType.U1)]
            bool includeDescendants);

        /// <summary>
        /// SaveAs returns a one-byte bool and takes a file path plus an includeChildren flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SaveAs(
            string filePath,
            [MarshalAs(UnmanagedType.U1)]
            bool includeChildren);

        void Copy(
            IEntity_dg entity);

        IEntity_dg Clone();

        IDictionary_dg GetExtendedProperties();

        IGeometry_dg SetGeometryTypeEx(
            string type,
            IDictionary_dg context);

        #endregion 
    }
}
