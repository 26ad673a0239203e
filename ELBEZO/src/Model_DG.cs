/*
 * Wraps a native model whose entities are reached by int index, by path string or by dictionary
 * query. Loading and saving in CAD formats are forwarded to the interface held in the base class.
 * Entity arguments must be Entity_DG or EntityArray_DG wrappers, and results come back in new
 * wrappers, so the same entity read twice gives distinct objects. Several operations have a second
 * native form whose name ends in 1 or Ex. Enumerating a model walks its index range through
 * ModelEnum, which reads the count afresh on each step.
 */
using System;
using System.Collections.Generic;
using DGAdaptor;
using System.Collections;

namespace ELBEZO
{
    internal class Model_DG : Unk, IModel_DG, IEnumerable
    {
        public Model_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IModel_dg Idg
        {
            get { return m_interface as DGAdaptor.IModel_dg; }
        }

        #region IModel_DG Members

        public int GetEntityCount()
        {
            return Idg.GetEntityCount();
        }

        public IEntity_DG GetEntityAt(int index)
        {
            return new Entity_DG(Idg.GetEntityAt(index));
        }

        public IEntity_DG GetEntity(string path)
        {
            return new Entity_DG(Idg.GetEntity(path));
        }

        public IEntity_DG GetLastEntity()
        {
            return new Entity_DG(Idg.GetLastEntity());
        }

        public void AddEntity(IEntity_DG entity)
        {
            Idg.AddEntity((entity as Entity_DG).A() as DGAdaptor.IEntity_dg);
        }

        public void InsertEntity(IEntity_DG entity, int indexAt)
        {
            Idg.InsertEntity((entity as Entity_DG).A() as DGAdaptor.IEntity_dg, indexAt);
        }

        public void Add(IEntityArray_DG entities, int insertAtOrNegative)
        {
            Idg.Add((entities as EntityArray_DG).A() as DGAdaptor.IEntityArray_dg, insertAtOrNegative);
        }

        public IEntity_DG AddNewEntity()
        {
            return new Entity_DG(Idg.AddNewEntity());
        }

        /// <summary>
        /// Works like AddNewEntity above but takes a type name, sent through the native
        /// AddNewEntity1.
        /// </summary>
        public IEntity_DG AddNewEntity(string type)
        {
            return new Entity_DG(Idg.AddNewEntity1(type));
        }

        public IEntity_DG AddBRepShape(IBRepShape_DG shape)
        {
            return new Entity_DG(Idg.AddBRepShape((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg));
        }

        public IEntity_DG AddNewBRepShape(ShapeType_DG type)
        {
            return new Entity_DG(Idg.AddNewBRepShape((int)type));
        }

        public IEntity_DG AddNewBRepSolid()
        {
            return new Entity_DG(Idg.AddNewBRepSolid());
        }

        public IEntityArray_DG GetEntityArray(bool includeDescendents)
        {
            // The native array is cast with as to IUnk before wrapping, so a result that is not an
            // IUnk reaches EntityArray_DG as null. GetEntities and Find do the same.
            return new EntityArray_DG(Idg.GetEntityArray(includeDescendents)
                                        as DGAdaptor.IUnk);
        }

        public IEntityArray_DG GetEntities(string path, bool includeDescendents)
        {
            return new EntityArray_DG(Idg.GetEntities(path, includeDescendents)
                                        as DGAdaptor.IUnk);
        }

        public string GetEntityPath(IEntity_DG entity)
        {
            return Idg.GetEntityPath((entity as Entity_DG).A() as DGAdaptor.IEntity_dg);
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }

        public bool RemoveEntity(IEntity_DG entity)
        {
            // Only RemoveEntity checks for null. The other entity-taking methods cast with as and
            // throw NullReferenceException on null or on an argument that is not an Entity_DG.
            if (entity == null)
                return false;
            return Idg.RemoveEntity((entity as Entity_DG).A() as DGAdaptor.IEntity_dg);
        }

        public void RemoveEntities(IEntityArray_DG entities)
        {
            Idg.RemoveEntities((entities as EntityArray_DG).A() as DGAdaptor.IEntityArray_dg);
        }

        /// <summary>
        /// Removes entities by geometry type name and returns the native int result; topLevelOnly
        /// is passed through unchanged.
        /// </summary>
        public int RemoveEntities1(string geometryType, bool topLevelOnly)
        {
            return Idg.RemoveEntities1(geometryType, topLevelOnly);
        }

        public void RemoveAll(bool includingDescendantsFromParents)
        {
            Idg.RemoveAll(includingDescendantsFromParents);
        }

        public int Find(IEntity_DG entity)
        {
            DGAdaptor.IEntity_dg pdgEnt = (entity as Entity_DG).A() as DGAdaptor.IEntity_dg;
            return Idg.Find(pdgEnt);
        }

        /// <summary>
        /// Takes the same dictionary query as FindEntity below, but returns the result as an
        /// EntityArray_DG instead of a string.
        /// </summary>
        public IEntityArray_DG Find(IDictionary_DG query)
        {
            DGAdaptor.IDictionary_dg pdgQuery = (query as Dictionary_DG).A() as DGAdaptor.IDictionary_dg;
            return new EntityArray_DG(Idg.Find(pdgQuery) as DGAdaptor.IUnk);
        }

        public string FindEntity(IDictionary_DG query)
        {
            DGAdaptor.IDictionary_dg pdgQuery = (query as Dictionary_DG).A() as DGAdaptor.IDictionary_dg;
            return Idg.FindEntity(pdgQuery);
        }

        public IMapUnkn_DG BuildChildToParentMap()
        {
            // The native map is wrapped in MapUnkn_DG, whose keys and values come back as plain
            // Unk objects.
            return new MapUnkn_DG(Idg.BuildChildToParentMap());
        }

        public BoxDg GetBoundingBox()
        {
            return Adaptor.C(Idg.GetBoundingBox());
        }

        public bool Load(string filePath)
        {
            return Idg.Load(filePath);
        }

        public bool Load(string filePath, IDictionary_DG options)
        {
            // options must be a Dictionary_DG and is sent through the native LoadEx call. Save
            // with options uses SaveEx the same way.
            return Idg.LoadEx(filePath, (options as Dictionary_DG).A() as DGAdaptor.IDictionary_dg);
        }

        public bool LoadFromMemory(IBlob_DG data, CADFormat_DG format)
        {
            // There are two in-memory forms: this one takes a Blob_DG wrapper, and the overload
            // below takes a plain Array through LoadFromMemory1. Both pass the format as its int
            // value.
            return Idg.LoadFromMemory((data as Blob_DG).A() as DGAdaptor.IBlob_dg, (int)format);
        }

        public bool LoadFromMemory(Array data, CADFormat_DG format)
        {
            return Idg.LoadFromMemory1(data, (int)format);
        }

        public bool Save(string filePath)
        {
            return Idg.Save(filePath);
        }

        public bool Save(string filePath, IDictionary_DG options)
        {
            return Idg.SaveEx(filePath, (options as Dictionary_DG).A() as DGAdaptor.IDictionary_dg);
        }

        public IBlob_DG SaveToMemory(CADFormat_DG format)
        {
            // Wraps the native result in a Blob_DG, while SaveToMemory1 below returns the native
            // Array unchanged.
            return new Blob_DG(Idg.SaveToMemory((int)format));
        }

        public Array SaveToMemory1(CADFormat_DG format)
        {
            return Idg.SaveToMemory1((int)format);
        }

        public CADFormat_DG DetectFormat(string filePath)
        {
            // The native int is cast straight to CADFormat_DG, so a value with no matching member
            // still comes through.
            return (CADFormat_DG)Idg.DetectFormat(filePath);
        }
        public bool IsPersistModified()
        {
            return Idg.IsPersistModified();
        }

        public void SetPersistModified(bool modified)
        {
            Idg.SetPersistModified(modified);
        }

        public string Name
        {
            get
            {
                return Idg.GetName();
            }
            set
            {
                Idg.SetName(value);
            }
        }

        public string Description
        {
            get
            {
                return Idg.GetDescription();
            }
            set
            {
                Idg.SetDescription(value);
            }
        }

        public void Copy(IModel_DG model)
        {
            Idg.Copy((model as Model_DG).A() as DGAdaptor.IModel_dg);
        }

        public IModel_DG Clone()
        {
            // The result is cast with as to IUnk before wrapping, so a result that is not an IUnk
            // is passed on as null.
            return new Model_DG(this.Idg.Clone() as DGAdaptor.IUnk);
        }

        public void UpdateDeep()
        {
            Idg.UpdateDeep();
        }

        #endregion IModel_DG Members

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return GetEnumeratorPriv();
        }

        public ModelEnum GetEnumeratorPriv()
        {
            return new ModelEnum(this);
        }

        #endregion IEnumerable Members
    }

    internal class ModelEnum : IEnumerator
    {

        private Model_DG m_o;

        /// <summary>
        /// Starts before the first entity. MoveNext increments before comparing, so index 0 is the
        /// first item returned.
        /// </summary>
        private int m_ind = -1;

        public ModelEnum(Model_DG model)
        {
            m_o = model;
        }

        #region IEnumerator Members

        public bool MoveNext()
        {
            m_ind++;
            // The count is read on every step, so entities added or removed during a walk change
            // where it stops. With 3 entities, indices 0, 1 and 2 pass, and the fourth call
            // reaches 3 and returns false.
            return m_ind < m_o.GetEntityCount();
        }

        public void Reset()
        {
            m_ind = -1;
        }

        object IEnumerator.Current
        {
            // Fetches the entity by index on every read and wraps it in a new Entity_DG.
            get { return m_o.GetEntityAt(m_ind); }
        }
        #endregion IEnumerator Members
    }
}
