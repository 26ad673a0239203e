/*
 * Wraps a scene entity that has a name, geometry, location, appearance, visibility and an ordered
 * list of child entities. Child and array results come back as new Entity_DG or EntityArray_DG
 * wrappers on each call. Arguments are cast to their concrete wrapper types, and the A() result is
 * cast to the DGAdaptor interface before forwarding. IEnumerable support goes through EntityEnum,
 * which walks the direct children by index through GetChildCount and GetChildAt.
 */
using System.Collections.Generic;
using DGAdaptor;
using System.Collections;
using System.Drawing;

namespace ELBEZO
{
    class Entity_DG : Unk, IEntity_DG, IEnumerable
    {
        public Entity_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        #region IEntity_DG Members

        /// <summary>
        /// Null when the wrapped object does not implement IEntity_dg, in which case every member
        /// below throws NullReferenceException.
        /// </summary>
        IEntity_dg Idg
        {
            get
            {
                return m_interface as IEntity_dg;
            }
        }

        public string Name
        {
            get
            {
                return Idg.GetName();
            }
            set
            {
                Idg.SetName( value);
            }
        }

        public string GeometryType
        {
            get
            {
                return Idg.GetGeometryType();
            }
            set
            {
                Idg.SetGeometryType( value);
            }
        }

        public bool Visible
        {
            get
            {
                return Idg.IsVisible();
            }
            set
            {
                Idg.SetVisible( value);
            }
        }

        public IGeometry_DG GetGeometry()
        {
            return new Geometry_DG( Idg.GetGeometry());
        }

        public void AttachGeometry(IGeometry_DG geometry)
        {
            Idg.AttachGeometry( (geometry as Geometry_DG).A() as IGeometry_dg);
        }

        public IFrame_DG GetLocation()
        {
            return new Frame_DG( Idg.GetLocation());
        }

        /// <summary>
        /// Calls GetLocationDetached instead of GetLocation. Both results are wrapped in a new
        /// Frame_DG; the difference between them comes from the underlying calls.
        /// </summary>
        public IFrame_DG GetLocationDetached()
        {
            return new Frame_DG( Idg.GetLocationDetached());
        }

        public IAppearance_DG GetAppearance()
        {
            return new Appearance_DG(Idg.GetAppearance());
        }

        /// <summary>
        /// Scales each byte channel to the 0–1 range, so 255 becomes 1.0 and 51 becomes 0.2. Alpha
        /// is dropped.
        /// </summary>
        public void SetColor(Color clr)
        {
            Idg.SetColor((float)clr.R / (float)255, (float)clr.G / (float)255, (float)clr.B / (float)255);
        }

        public bool Transient
        {
            get
            {
                return Idg.IsTransient();
            }
            set
            {
                Idg.SetTransient( value);
            }
        }

        /// <summary>
        /// This two-argument form is a separate call from the Visible setter and carries the
        /// includeDescendents flag through.
        /// </summary>
        public void SetVisible(bool visible, bool includeDescendents)
        {
            Idg.SetVisible( visible,  includeDescendents);
        }

        public int GetChildCount()
        {
            return Idg.GetChildCount();
        }

        public IEntity_DG GetChildAt(int index)
        {
            return new Entity_DG(Idg.GetChildAt( index));
        }

        public IEntity_DG GetEntity(string path)
        {
            return new Entity_DG(Idg.GetEntity( path));
        }

        public IEntity_DG GetLastChild()
        {
            return new Entity_DG( Idg.GetLastChild());
        }

        public void AddChild(IEntity_DG entity)
        {
            Idg.AddChild( (entity as Entity_DG).A() as IEntity_dg);
        }

        /// <summary>
        /// entities must be an EntityArray_DG. The position is passed through unchanged; how a
        /// negative value is handled is up to the underlying Add.
        /// </summary>
        public void Add(IEntityArray_DG entities, int insertAtOrNegative)
        {
            Idg.Add( (entities as EntityArray_DG).A() as IEntityArray_dg, insertAtOrNegative);
        }

        public IEntity_DG AddNewChild()
        {
            return new Entity_DG(Idg.AddNewChild());
        }

        /// <summary>
        /// The overload taking a type string maps to AddNewChild1, because the underlying interface
        /// has no overloads.
        /// </summary>
        public IEntity_DG AddNewChild(string type)
        {
            return new Entity_DG(Idg.AddNewChild1(type ));
        }

        public IEntity_DG AddChildBRepShape(IBRepShape_DG shape)
        {
            return new Entity_DG(Idg.AddChildBRepShape((shape as BRepShape_DG).A() as IBRepShape_dg ));
        }

        /// <summary>
        /// The ShapeType_DG enum is passed on as its underlying int value, so its numbering must
        /// match what AddNewChildBRepShape expects.
        /// </summary>
        public IEntity_DG AddNewChildBRepShape(ShapeType_DG type)
        {
            return new Entity_DG(Idg.AddNewChildBRepShape((int)type));
        }

        public IEntity_DG AddNewChildBRepSolid()
        {
            return new Entity_DG(Idg.AddNewChildBRepSolid());
        }

        /// <summary>
        /// With includeDescendents false this takes the same underlying call with the flag false.
        /// EntityEnum, by contrast, walks only direct children through GetChildAt.
        /// </summary>
        public IEntityArray_DG GetChildArray(bool includeDescendents)
        {
            return new EntityArray_DG( Idg.GetChildArray( includeDescendents));
        }

        public IEntityArray_DG GetEntities(string path, bool includeDescendents)
        {
            return new EntityArray_DG(Idg.GetEntities(path, includeDescendents));
        }

        public string GetEntityPath(IEntity_DG entity)
        {
            return Idg.GetEntityPath( (entity as Entity_DG).A() as IEntity_dg);
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }

        public bool RemoveEntity(IEntity_DG entity)
        {
            return Idg.RemoveEntity((entity as Entity_DG).A() as IEntity_dg);
        }

        public void RemoveEntities(IEntityArray_DG entities)
        {
            Idg.RemoveEntities((entities as EntityArray_DG).A() as IEntityArray_dg);
        }

        public void RemoveAll(bool includingDescendantsFromParents)
        {
            Idg.RemoveAll(includingDescendantsFromParents );
        }

        public int Find(IEntity_DG entity)
        {
            return Idg.Find((entity as Entity_DG).A() as IEntity_dg);
        }

        public IMapUnkn_DG BuildChildToParentMap()
        {
            return new MapUnkn_DG(Idg.BuildChildToParentMap());
        }

        public BoxDg GetBoundingBox(bool includeDescendants)
        {
            return Adaptor.C(Idg.GetBoundingBox(includeDescendants));
        }

        /// <summary>
        /// The bool result comes straight from the underlying SaveAs; no exception is raised here
        /// when it is false.
        /// </summary>
        public bool SaveAs(string filePath, bool includeChildren)
        {
            return Idg.SaveAs(filePath, includeChildren);
        }

        public void Copy(IEntity_DG entity)
        {
            Idg.Copy( (entity as Entity_DG).A() as IEntity_dg);
        }

        public IEntity_DG Clone()
        {
            return new Entity_DG(Idg.Clone() );
        }

        public IDictionary_DG GetExtendedProperties()
        {
            return new Dictionary_DG(Idg.GetExtendedProperties());
        }

        /// <summary>
        /// This is the only method in the class that checks for a null result; the others wrap
        /// whatever comes back, null included.
        /// </summary>
        public IGeometry_DG SetGeometryTypeEx(string type, IDictionary_DG context)
        {
            // context must be a Dictionary_DG; a null context makes the as cast yield null, and
            // A() then throws NullReferenceException.
            IDictionary_dg dicEx = (context as Dictionary_DG).A() as IDictionary_dg;
            IGeometry_dg geoEx = Idg.SetGeometryTypeEx(type, dicEx);
            // Returning null instead of new Geometry_DG(null) lets callers test the result
            // directly.
            if (geoEx == null)
                return null;
            return new Geometry_DG(geoEx);

        }
        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Enumerates direct children only, using a new EntityEnum per call so that separate loops
        /// keep separate positions.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return getEnumerator();
        }

        private EntityEnum getEnumerator()
        {
            return new EntityEnum(this);
        }

        #endregion
    }

    /// <summary>
    /// Index-based enumerator over an entity's direct children. It stores the parent and a
    /// position, not a snapshot of the children.
    /// </summary>
    class EntityEnum : IEnumerator
    {
        Entity_DG m_o;
        int m_ind = -1;

        public EntityEnum(Entity_DG o)
        {
            m_o = o;
        }


        #region IEnumerator Members

        /// <summary>
        /// GetChildCount is called on each step, so adding or removing children during a loop
        /// changes where it ends. For example, 3 children give true three times and then false at
        /// index 3.
        /// </summary>
        public bool MoveNext()
        {
            m_ind++;
            if (m_ind < m_o.GetChildCount())
                return true;
            else
                return false;
        }

        public void Reset()
        {
            m_ind = -1;
        }

        /// <summary>
        /// Valid only after MoveNext has returned true; each read calls GetChildAt and returns a
        /// new wrapper.
        /// </summary>
        public object Current
        {
            get
            {
                return m_o.GetChildAt(m_ind);
            }
        }

        #endregion
    }
}
