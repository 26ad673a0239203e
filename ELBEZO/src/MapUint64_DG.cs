/*
 * Exposes a native map from 64-bit keys to 64-bit values through IMapUint64_DG, forwarding each
 * call to the interface held in the base class. Iteration works through a cursor: MoveNext,
 * CurrentKey, CurrentValue and ResetCurrentPosition act on a position kept by the wrapped map.
 * MapUint64Enum only relays those calls and keeps no index of its own, so every enumerator shares
 * that one position with any direct cursor call on the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
    internal class MapUint64_DG:
        Unk,
        IMapUint64_DG,
        IUnk,
        IEnumerable
    {
        public MapUint64_DG(DGAdaptor.IUnk interf) : base(interf) {}

        /// <summary>
        /// Casts m_interface with as, so if the wrapped object does not implement IMapUint64_dg
        /// this yields null and every member below throws NullReferenceException.
        /// </summary>
        private DGAdaptor.IMapUint64_dg Idg
        {
            get { return m_interface as DGAdaptor.IMapUint64_dg; }
        }

        #region IMapUint64_DG Members

        public int Count
        {
            get { return this.Idg.GetCount(); }
        }

        public bool IsEmpty()
        {
            return this.Idg.IsEmpty();
        }

        public void SetAt(ulong key, ulong value)
        {
            this.Idg.SetAt(key, value);
        }

        public bool Lookup(ulong key, out ulong value)
        {
            // The native call takes value by ref, which needs an assigned variable, so the caller
            // sees 0 unless the native side writes it.
            value = 0;
            return this.Idg.Lookup(key, ref value);
        }

        public bool RemoveKey(ulong key)
        {
            return this.Idg.RemoveKey(key);
        }

        public void Clear()
        {
            this.Idg.Clear();
        }

        public ulong CurrentKey()
        {
            return this.Idg.CurrentKey();
        }

        public ulong CurrentValue()
        {
            return this.Idg.CurrentValue();
        }

        public bool MoveNext()
        {
            return this.Idg.MoveNext();
        }

        public void ResetCurrentPosition()
        {
            this.Idg.ResetCurrentPosition();
        }

        /// <summary>
        /// Builds the pair from two separate native reads, CurrentKey first and then CurrentValue.
        /// </summary>
        public Tuple<ulong, ulong> GetCurrent()
        {
            return new Tuple<ulong, ulong>(this.CurrentKey(), this.CurrentValue());
        }

        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.getEnumerator();
        }

        /// <summary>
        /// Does not call ResetCurrentPosition, so a new enumerator starts from the map's current
        /// cursor position.
        /// </summary>
        private MapUint64Enum getEnumerator()
        {
            return new MapUint64Enum(this);
        }

        #endregion IEnumerable Members

    }

    internal class MapUint64Enum: IEnumerator
    {

        private MapUint64_DG m_o;

        public MapUint64Enum(MapUint64_DG o)
        {
            this.m_o = o;
        }

        #region IEnumerator Members

        public bool MoveNext()
        {
            return m_o.MoveNext();
        }

        public void Reset()
        {
            m_o.ResetCurrentPosition();
        }

        public Tuple<ulong, ulong> GetCurrent()
        {
            return m_o.GetCurrent();
        }

        object IEnumerator.Current
        {
            get { return m_o.GetCurrent(); }
        }

        #endregion IEnumerator Members

    }
}
