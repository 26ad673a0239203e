/*
 * Wraps a navigation constraint and forwards to IConstraint_dg, passing each ViewNavigationType_DG
 * down as its integer value. GetConstraint wraps the adaptor result in a new Line_DG on every
 * call.
 */
using DGAdaptor;

namespace ELBEZO {
    internal class Constraint_DG : Unk, IConstraint_DG {
        public Constraint_DG(DGAdaptor.IUnk interf) : base(interf) { }

        IConstraint_dg Idg { get { return m_interface as IConstraint_dg; } }

        /// <summary>
        /// dims is forwarded unchanged; no range is checked here.
        /// </summary>
        public void SetFreedom(ViewNavigationType_DG navigationType, int dims)
        {
            Idg.SetFreedom((int)navigationType, dims);
        }

        public int GetFreedom(ViewNavigationType_DG navigationType)
        {
            return Idg.GetFreedom((int)navigationType);
        }

        public ILine_DG GetConstraint(ViewNavigationType_DG navigationType)
        {
            return new Line_DG(Idg.GetConstraint((int)navigationType));
        }

        public bool Enabled
        {
            get 
            { 
                return Idg.IsEnabled(); 
            }
            set
            {
                Idg.SetEnabled(value);
            }
        }
    }
}
