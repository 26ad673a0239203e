/*
 * Wraps a native map whose keys and values are IUnk objects, forwarding each call to the interface
 * held in the base class. Keys and values going in must be Unk instances and are passed as the
 * result of their A() method. Results coming out are wrapped in new Unk objects, so repeated reads
 * give distinct wrappers. Iteration uses the map's own cursor, which MapUnknEnum relays without
 * keeping a position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DGAdaptor;

namespace ELBEZO
{
    internal class MapUnkn_DG:
        Unk,
        IMapUnkn_DG,
        IUnk,
        IEnumerable
    {
        public MapUnkn_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IMapUnkn_dg Idg
        {
            get { return m_interface as DGAdaptor.IMapUnkn_dg; }
        }

        #region IMapUnkn_DG Members

        public int Count
        {
            get { return this.Idg.GetCount(); }
        }

        public bool IsEmpty()
        {
            return this.Idg.IsEmpty();
        }

        /// <summary>
        /// key is cast with as, so a null key or one that is not an Unk makes the A() call throw
        /// NullReferenceException. GetAt, SetAt and RemoveAt follow the same rule.
        /// </summary>
        public bool IsIn(IUnk key)
        {
            return this.Idg.IsIn((key as Unk).A());
        }

        public IUnk GetAt(IUnk key)
        {
            // Returns a plain Unk, not a typed wrapper, whatever the stored object is.
            return new Unk(this.Idg.GetAt((key as Unk).A()));
        }

        public void SetAt(IUnk key, IUnk value)
        {
            this.Idg.SetAt((key as Unk).A(), (value as Unk).A());
        }

        public void RemoveAt(IUnk key)
        {
            this.Idg.RemoveAt((key as Unk).A());
        }

        public void Clear()
        {
            this.Idg.Clear();
        }

        public IUnk CurrentKey()
        {
            return new Unk(this.Idg.CurrentKey());
        }

        public IUnk CurrentValue()
        {
            return new Unk(this.Idg.CurrentValue());
        }

        public bool MoveNext()
        {
            return this.Idg.MoveNext();
        }

        public void ResetCurrentPosition()
        {
            this.Idg.ResetCurrentPosition();
        }

        public Tuple<IUnk, IUnk> GetCurrent()
        {
            return new Tuple<IUnk, IUnk>(this.CurrentKey(), this.CurrentValue());
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return this.GetEnumeratorPriv();
        }

        /// <summary>
        /// Unlike the untyped GetEnumerator this is public, but like it, it starts from the map's
        /// current cursor rather than resetting it.
        /// </summary>
        public MapUnknEnum GetEnumeratorPriv()
        {
            return new MapUnknEnum(this);
        }

        #endregion IEnumerable Members
    }

    internal class MapUnknEnum : IEnumerator
    {

        private MapUnkn_DG m_map;

        public MapUnknEnum(MapUnkn_DG map)
        {
            this.m_map = map;
        }

        #region IEnumerator Members

        public bool MoveNext()
        {
            return m_map.MoveNext();
        }

        public void Reset()
        {
            m_map.ResetCurrentPosition();
        }

        public Tuple<IUnk, IUnk> GetCurrent()
        {
            return m_map.GetCurrent();
        }

        object IEnumerator.Current
        {
            get { return m_map.GetCurrent(); }
        }


        #endregion IEnumerator Members
    }
}
