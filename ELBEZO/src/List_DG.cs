/*
 * Wraps an adaptor list whose items are addressed by positions of type ulong, and adds a .NET
 * enumerator over it. Items go in as the adaptor object inside each Unk and come out wrapped in a
 * new Unk on every read. ListEnum walks the list from GetHeadPosition through GetNext, treating
 * position 0 as the end.
 */
using System;
using System.Collections.Generic;
using DGAdaptor;
using System.Collections;
namespace ELBEZO
{
    class List_DG : Unk, IList_DG, IEnumerable
    {
        public List_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }

        DGAdaptor.IList_dg Idg { get { return m_interface as IList_dg; } }

		public ulong Count { get { return Idg.GetCount(); } }

        public IUnk GetAt(ulong position) 
		{ 
			return new Unk(Idg.GetAt( position)); 
		}

		public void SetAt( ulong position, IUnk item)
		{
			Idg.SetAt( position, (item as Unk).A()); 
		}

		public ulong GetHeadPosition()
		{
            return Idg.GetHeadPosition();
           
		}

		public ulong GetTailPosition()
		{
            return Idg.GetTailPosition();
            
		}


		/// <summary>
		/// The adaptor takes the position as ref ValueType, so it is boxed, passed, and unboxed
		/// back into position. The adaptor must leave a boxed ulong there, or the unboxing throws
		/// InvalidCastException.
		/// </summary>
		public IUnk GetNext( ref ulong position)
		{
            ValueType p1 = position;
            IUnk ret = new Unk(Idg.GetNext(ref p1));
            position = (ulong)p1;
            return ret;
		}

		public IUnk GetPrev( ref ulong position)
		{
            ValueType p1 = position;
            IUnk ret = new Unk(Idg.GetPrev(ref p1));
            position = (ulong)p1;
            return ret;
        }

		public ulong AddHead( IUnk item)
		{
			 return Idg.AddHead( (item as Unk).A()); 
		}

		public ulong AddTail( IUnk item)
		{
			 return Idg.AddTail( (item as Unk).A()); 
		}

		public IUnk GetHead()
		{
			 return new Unk(Idg.GetHead()); 
		}

		public IUnk GetTail()
		{
			 return new Unk(Idg.GetTail()); 
		}

		public void RemoveAt( ulong position)
		{
			Idg.RemoveAt( position); 
		}

		public void Clear()
		{
			Idg.Clear(); 
		}

		public ulong InsertBefore( ulong position, IUnk item)
		{
			 return Idg.InsertBefore( position, (item as Unk).A()); 
		}

		public ulong InsertAfter( ulong position, IUnk item)
		{
			 return Idg.InsertAfter( position, (item as Unk).A()); 
		}

		public bool IsEmpty()
		{
			 return Idg.IsEmpty(); 
		}

        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)getEnumerator();
        }


        ListEnum getEnumerator()
        {
            return new ListEnum(this);
        }
}

    /// <summary>
    /// Holds the list and the current position. m_bCurrentInitOK tells the first MoveNext apart
    /// from later ones, since m_pos starts at 0 in both cases.
    /// </summary>
    class ListEnum : IEnumerator
    {
        List_DG m_o;
        ulong m_pos;
        bool m_bCurrentInitOK = false;
        public ListEnum(List_DG o)
        {
            m_o = o;
        }
        public bool MoveNext()
        {
            

            // On the first call, Reset loads the head position, so an empty list whose head is 0
            // returns false at once. For a two-item list, the first call lands on the head and
            // each later call advances with GetNext until the position becomes 0.
            if (m_pos == 0 && !m_bCurrentInitOK)
            {
                Reset();
                return m_pos != 0;
            }
            m_o.GetNext(ref m_pos);
            return m_pos != 0;
        } 

        public object Current
        {
            // Each read asks the list again for the item at m_pos and wraps it in a new Unk.
            get { return m_o.GetAt(m_pos); }
        }


        public void Reset()
        {
            m_pos = m_o.GetHeadPosition();
            m_bCurrentInitOK = true;
        }
    } 

}
