using System;
using System.Collections;

namespace ELBEZO
{
    /// <summary>Cette interface représente un model contenant un ensemble de géometrie 3D.</summary>
    public interface IModel_DG : IUnk
    {
        /// <summary>
        /// Name of the model.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Free-text description of the model.
        /// </summary>
        string Description { get; set; }

        /// <summary>Retourne le nombre de géométrie que contient le model.</summary>
        int GetEntityCount();

        /// <summary>
        /// Top-level entity at a zero-based index.
        /// </summary>
        IEntity_DG GetEntityAt(int index);

        /// <summary>
        /// Entity located by a path of the form returned by GetEntityPath.
        /// </summary>
        IEntity_DG GetEntity(String path);

        /// <summary>
        /// Entity added most recently.
        /// </summary>
        IEntity_DG GetLastEntity();


        /// <summary>
        /// Appends an entity at top level.
        /// </summary>
        void AddEntity(IEntity_DG entity);

        /// <summary>
        /// Inserts an entity at indexAt.
        /// </summary>
        void InsertEntity(IEntity_DG entity, int indexAt);

        /// <summary>
        /// A negative insertAtOrNegative appends; otherwise the entities are inserted at that
        /// index.
        /// </summary>
        void Add(IEntityArray_DG entities, int insertAtOrNegative);


        /// <summary>
        /// Creates an empty entity and adds it.
        /// </summary>
        IEntity_DG AddNewEntity();

        /// <summary>
        /// Creates an entity of the named geometry type and adds it.
        /// </summary>
        IEntity_DG AddNewEntity(String type);

        /// <summary>
        /// Wraps an existing BRep shape in a new entity.
        /// </summary>
        IEntity_DG AddBRepShape(IBRepShape_DG shape);

        /// <summary>
        /// Creates a BRep shape of the given type in a new entity.
        /// </summary>
        IEntity_DG AddNewBRepShape(ShapeType_DG type);

        /// <summary>
        /// Creates an empty BRep solid in a new entity.
        /// </summary>
        IEntity_DG AddNewBRepSolid();


        /// <summary>
        /// When includeDescendents is true, also returns nested entities.
        /// </summary>
        IEntityArray_DG GetEntityArray(bool includeDescendents);

        /// <summary>
        /// Entities that match a path, optionally with their descendants.
        /// </summary>
        IEntityArray_DG GetEntities(String path, bool includeDescendents);

        /// <summary>
        /// Path that GetEntity and GetEntities accept.
        /// </summary>
        String GetEntityPath(IEntity_DG entity);


        /// <summary>
        /// Removes by index; later indexes shift down.
        /// </summary>
        void RemoveAt(int index);

        /// <summary>
        /// Returns false when the entity is not found.
        /// </summary>
        bool RemoveEntity(IEntity_DG entity);

        /// <summary>
        /// Removes each entity in the array.
        /// </summary>
        void RemoveEntities(IEntityArray_DG entities);

        /// <summary>
        /// Removes by geometry type and returns how many were removed.
        /// </summary>
        int RemoveEntities1(String geometryType, bool topLevelOnly);

        /// <summary>
        /// Removes every entity, including entities nested under parents when requested.
        /// </summary>
        void RemoveAll(bool includingDescendantsFromParents);

        /// <summary>
        /// Index of the entity.
        /// </summary>
        int Find(IEntity_DG entity);

        /// <summary>
        /// All entities that match the query.
        /// </summary>
        IEntityArray_DG Find(IDictionary_DG query);

        /// <summary>
        /// Path of the first entity that matches the query.
        /// </summary>
        String FindEntity(IDictionary_DG query);


        /// <summary>
        /// Map from each child entity to its parent.
        /// </summary>
        IMapUnkn_DG BuildChildToParentMap();

        /// <summary>Retourne la boite englobante du model en coordonnées globales.</summary>
        BoxDg GetBoundingBox();

        /// <summary>
        /// Loads a file; returns false on failure.
        /// </summary>
        bool Load(String filePath);

        /// <summary>
        /// Loads a file using format-specific options.
        /// </summary>
        bool Load(String filePath, IDictionary_DG options);

        /// <summary>
        /// Loads from a blob in the given format.
        /// </summary>
        bool LoadFromMemory(IBlob_DG data, CADFormat_DG format);

        /// <summary>
        /// Loads from a managed array in the given format.
        /// </summary>
        bool LoadFromMemory(Array data, CADFormat_DG format);


        /// <summary>
        /// Saves to a file; returns false on failure.
        /// </summary>
        bool Save(String filePath);

        /// <summary>
        /// Saves to a file using format-specific options.
        /// </summary>
        bool Save(String filePath, IDictionary_DG options);

        /// <summary>
        /// Serializes to a blob in the given format.
        /// </summary>
        IBlob_DG SaveToMemory(CADFormat_DG format);

        /// <summary>
        /// Serializes to a managed array in the given format.
        /// </summary>
        Array SaveToMemory1(CADFormat_DG format);


        /// <summary>
        /// Detects the file format from its path.
        /// </summary>
        CADFormat_DG DetectFormat(string filePath);


        /// <summary>Informer si le contenu du model a été modifié depuis le dernier sauvegarde du model.</summary> 
        bool IsPersistModified();

        /// <summary>Modifier l'information comme quoi le modèle a été modifié depuis le dernier enregistrement.</summary> 
        void SetPersistModified(bool modified);

        /// <summary>
        /// Overwrites this model with the argument.
        /// </summary>
        void Copy(IModel_DG model);

        /// <summary>
        /// Returns a new model with the same content.
        /// </summary>
        IModel_DG Clone();

        /// <summary>
        /// Brings this model and every nested entity up to date.
        /// </summary>
        void UpdateDeep();


        // Utilisé pour l'itération sur les géométries présentes dans le modèle.
        IEnumerator GetEnumerator();
    }
}
