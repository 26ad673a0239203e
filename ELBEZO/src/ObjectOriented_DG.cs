/*
 * Reads the location frame of a native oriented object and wraps it in a new Frame_DG on each
 * call.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class ObjectOriented_DG:
        Unk,
        IObjectOriented_DG
    {
        public ObjectOriented_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IObjectOriented_dg Idg
        {
            get { return m_interface as DGAdaptor.IObjectOriented_dg; }
        }

        #region IObjectOriented_DG Members

        public IFrame_DG GetLocation()
        {
            return new Frame_DG(this.Idg.GetLocation());
        }

        #endregion
    }
}
