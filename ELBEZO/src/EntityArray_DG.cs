/*
 * Wraps an array of entities and adds IEnumerable support so that it can be used in foreach.
 * Mutating calls are forwarded one for one. Entity, array and dictionary arguments are cast to
 * Entity_DG, EntityArray_DG or Dictionary_DG, and the A() result is cast to the matching DGAdaptor
 * interface. EntityArrayEnum walks the array by index through Count and GetAt, so each step reads
 * the live underlying array.
 */
using System;
using System.Collections.Generic;
using DGAdaptor;
using System.Collections;

namespace ELBEZO
{
    class EntityArray_DG : Unk, IEntityArray_DG, IEnumerable
    {
        public EntityArray_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        /// <summary>
        /// This constructor takes no wrapped interface; it passes the name "IEntityArray_DG" to the
        /// Unk base constructor.
        /// </summary>
        public EntityArray_DG()
            : base("IEntityArray_DG")
        {
        }

        #region IEntityArray_DG Members

        IEntityArray_dg Idg
        {
            get
            {
                return m_interface as IEntityArray_dg;
            }
        }

        public int Count
        {
            get
            {
                return Idg.GetCount();
            }
        }

        /// <summary>
        /// The count is compared against 1, so a count of 0, or any negative value, reports empty.
        /// </summary>
        public bool IsEmpty()
        {
            return Idg.GetCount() < 1;
        }

        public IEntity_DG GetAt(int index)
        {
            return new Entity_DG(Idg.GetAt( index));
        }

        /// <summary>
        /// entity must be an Entity_DG. A null or any other IEntity_DG implementation makes the as
        /// cast null, and A() then throws. The same applies to Add, InsertAt, Find and
        /// RemoveEntity.
        /// </summary>
        public void SetAt(int index, IEntity_DG entity)
        {
            Idg.SetAt( index, (entity as Entity_DG).A() as IEntity_dg);
        }

        public void Add(IEntity_DG entity)
        {
            Idg.Add( (entity as Entity_DG).A() as IEntity_dg);
        }

        public IEntity_DG AddNew()
        {
            return new Entity_DG(Idg.AddNew());
        }

        public void InsertAt(int indexAt, IEntity_DG entity)
        {
            Idg.InsertAt(indexAt, (entity as Entity_DG).A() as IEntity_dg);
        }

        public int Find(IEntity_DG entity)
        {
            return Idg.Find( (entity as Entity_DG).A() as IEntity_dg);
        }

        public IEntityArray_DG GetFlatDescendantArray(bool includeThis)
        {
            return new EntityArray_DG(Idg.GetFlatDescendantArray(includeThis));
        }

        /// <summary>
        /// query must be a Dictionary_DG, because it is cast and unwrapped in the same way as
        /// entity arguments; RemoveAll relies on the same rule for its filter.
        /// </summary>
        public IEntityArray_DG ListDescendants(IDictionary_DG query)
        {
            return new EntityArray_DG(Idg.ListDescendants((query as Dictionary_DG).A() as IDictionary_dg));
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt( index);
        }

        public void Clear()
        {
            Idg.Clear();
        }

        public void RemoveAll(IDictionary_DG filter)
        {
            Idg.RemoveAll((filter as Dictionary_DG).A() as IDictionary_dg);
        }

        public bool RemoveEntity(IEntity_DG entity, bool searchDescendants)
        {
            return Idg.RemoveEntity( (entity as Entity_DG).A() as IEntity_dg, searchDescendants);
        }

        public void RemoveEntities(IEntityArray_DG entities)
        {
            Idg.RemoveEntities((entities as EntityArray_DG).A() as IEntityArray_dg);
        }

        public void Append(IEntityArray_DG entities)
        {
            Idg.Append((entities as EntityArray_DG).A() as IEntityArray_dg);
        }
        #endregion
        #region IEnumerable Members

        /// <summary>
        /// Each call creates a new EntityArrayEnum positioned before the first element, so separate
        /// foreach loops do not share position.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return getEnumerator();
        }

        private EntityArrayEnum getEnumerator()
        {
            return new EntityArrayEnum(this);
        }

        #endregion
    }

    /// <summary>
    /// Index-based enumerator over an EntityArray_DG. It holds no copy of the elements.
    /// </summary>
    class EntityArrayEnum : IEnumerator
    {
        EntityArray_DG m_o;
        /// <summary>
        /// Starts at -1 so that the first MoveNext moves to index 0; Reset returns here.
        /// </summary>
        int m_ind = -1;

        public EntityArrayEnum(EntityArray_DG o)
        {
            m_o = o;
        }


        #region IEnumerator Members

        /// <summary>
        /// Count is re-read on every step, so elements added or removed during enumeration change
        /// where it stops. For example, with Count 2 the calls return true, true, false as the
        /// index goes 0, 1, 2.
        /// </summary>
        public bool MoveNext()
        {
            m_ind++;
            if (m_ind < m_o.Count)
                return true;
            else
                return false;
        }

        public void Reset()
        {
            m_ind = -1;
        }

        /// <summary>
        /// Current is meaningful only after MoveNext has returned true; each read calls GetAt again
        /// and returns a new Entity_DG wrapper.
        /// </summary>
        public object Current
        {
            get
            {
                return m_o.GetAt(m_ind);
            }
        }

        #endregion
    }
}
