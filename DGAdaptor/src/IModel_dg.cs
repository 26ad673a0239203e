using System;

namespace DGAdaptor
{
    /// <summary>
    /// Three-dimensional model holding a tree of entities, with file and memory persistence.
    /// </summary>
    public interface IModel_dg : IUnk
    {

        int GetEntityCount();
        IEntity_dg GetEntityAt(int index);

        /// <summary>
        /// Entities are addressed by paths; GetEntityPath gives the reverse mapping.
        /// </summary>
        IEntity_dg GetEntity(string path);
        IEntity_dg GetLastEntity();

        void AddEntity(IEntity_dg entity);
        /// <summary>
        /// indexAt is the position in the top-level list where the entity is inserted.
        /// </summary>
        void InsertEntity(IEntity_dg entity, int indexAt);

        // if neg, then add at the end
        void Add(IEntityArray_dg entities, int insertAtOrNegative);

        IEntity_dg AddNewEntity();
        IEntity_dg AddNewEntity1(string type);

        IEntity_dg AddBRepShape(IBRepShape_dg shape);
        IEntity_dg AddNewBRepShape(int type);
        IEntity_dg AddNewBRepSolid();

        /// <summary>
        /// With includeDescendents false, only top-level entities are returned.
        /// </summary>
        IEntityArray_dg GetEntityArray([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includeDescendents);
        IEntityArray_dg GetEntities(string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includeDescendents);
        string GetEntityPath(IEntity_dg entity);

        void RemoveAt(int index);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool RemoveEntity(IEntity_dg entity);
        void RemoveEntities(IEntityArray_dg entities);
        /// <summary>
        /// Returns how many entities of the given geometry type were removed.
        /// </summary>
        int RemoveEntities1(string geometryType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool topLevelOnly);
        void RemoveAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool includingDescendantsFromParents);

        /// <summary>
        /// This overload returns every match, while FindEntity returns a path string.
        /// </summary>
        IEntityArray_dg Find(IDictionary_dg query);
        int Find(IEntity_dg entity);

        string FindEntity(IDictionary_dg query);
        IMapUnkn_dg BuildChildToParentMap(); // map relates children to parent entities

        Box_dg GetBoundingBox();

        /// <summary>
        /// Failure is reported through the return value rather than an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Load(string filePath);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool LoadEx(string filePath, IDictionary_dg options); // e.g., LINKED_COMPONENT

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool LoadFromMemory
             (
             IBlob_dg data, // data string must have nil terminator  as last byte to be properly transferred  from script unit to DLL unit
             int format
             );
        /// <summary>
        /// The array must end with a zero byte, e.g. {1,2,3,4,0} carries four data bytes.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool LoadFromMemory1
             (
             Array data, // example of array: new Byte[] {1,2,3,4,0}; // data string must have nil terminator  as last byte to be properly transferred  from script unit to DLL unit
             int format
             );

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool Save(string filePath);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool SaveEx(string filePath, IDictionary_dg options);

        // the methods SaveToMemory and SaveToMemory1 are infrequently called, however, substantial memory may be allocated/de-allocated in dgbase.dll, 
        // where CoTaskMemAlloc/CoTaskMemFree are superior to GlobalAlloc/GlobalFree

        IBlob_dg SaveToMemory
                     (
                   int              format // see DVA labels */
                     );

        // this method is preferred over the one above as it employs VB marshalling of Byte() arrays, i.e., bSTR's, which must be de-allocated in user code!
        Array SaveToMemory1
                     (
                   int              format // see DVA labels */
                     );

        // file type detection, e.g., from <script>
        int DetectFormat(string filePath);

        // This does not imply that the model is in memory instead of from file I/O
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsPersistModified();

        /// <summary>
        /// Set to false after a save so that IsPersistModified tracks later edits.
        /// </summary>
        void SetPersistModified([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool modified);

        string GetName();  // returns name for this model
        void SetName(string name);

        string GetDescription();
        void SetDescription(string description);

        void Copy(IModel_dg model);
        IModel_dg Clone();

        /// <summary>
        /// Propagates updates through the whole entity tree.
        /// </summary>
        void UpdateDeep();
    }
}
