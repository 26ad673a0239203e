/*
 * Reports whether the wrapped set is empty and exposes its ranges by index and through
 * enumeration. SetR1Enum asks the set for its range count on each step. It fetches a range,
 * converted with Adaptor.C, each time Current is read.
 */
using System.Collections;
using DGAdaptor;

namespace ELBEZO
{
    class SetR1_DG : Unk, ISetR1_DG
    {
        public SetR1_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }

        ISetR1_dg Idg
        {
            get { return m_interface as ISetR1_dg; }
        }

        public bool IsEmpty()
        {
            return Idg.IsEmpty();
        }

        public int GetRangeCount()
        {
            return Idg.GetRangeCount();
        }

        public RangeDg GetRange(int index)
        {
            return Adaptor.C(Idg.GetRange(index));
        }

        public IEnumerator GetEnumerator()
        {
            return getEnumerator();
        }

        private SetR1Enum getEnumerator()
        {
            return new SetR1Enum(this);
        }
    }

    class SetR1Enum : IEnumerator
    {
        SetR1_DG m_o;
        int m_ind = -1;

        public SetR1Enum(SetR1_DG o)
        {
            m_o = o;
        }

        public bool MoveNext()
        {
            m_ind++;
            // With two ranges, MoveNext succeeds for indices 0 and 1 and returns false at 2.
            return m_ind < m_o.GetRangeCount();
        }

        public void Reset()
        {
            m_ind = -1;
        }

        object IEnumerator.Current
        {
            get { return m_o.GetRange(m_ind); }
        }
    }
}
