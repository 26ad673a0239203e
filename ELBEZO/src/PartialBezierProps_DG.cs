/*
 * Exposes degree, pole count, closed state and reversal by forwarding each member to the interface
 * read through Idg as IPartialBezierProps_dg. Degree reads through GetDegree and writes through
 * SetDegree.
 */
using DGAdaptor;

namespace ELBEZO
{
    class PartialBezierProps_DG : Unk, IPartialBezierProps_DG
    {
        
        public PartialBezierProps_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IPartialBezierProps_dg Idg
        {
            get { return m_interface as IPartialBezierProps_dg; }
        }
        public int Degree
        {
            get
            {
                return Idg.GetDegree();
            }
            set
            {
                Idg.SetDegree(value);
            }
        }

        public int GetPoleCount()
        {
            return Idg.GetPoleCount();
        }

        public bool IsClosed()
        {
            return Idg.IsClosed();
        }

        public void Reverse()
        {
            Idg.Reverse();
        }
    }
}
