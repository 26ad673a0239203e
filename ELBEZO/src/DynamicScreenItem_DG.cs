/*
 * Wraps a single dynamic screen item and exposes its size and attachment point as read-write
 * properties. Each getter passes the underlying value through Adaptor.C and each setter passes the
 * incoming value through Adaptor.T, so callers work only with T2DDg and PointDg and never with
 * DGAdaptor types.
 */
using System.Drawing;
using DGAdaptor;

namespace ELBEZO
{
    class DynamicScreenItem_DG : Unk, IDynamicScreenItem_DG
    {
        public DynamicScreenItem_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        #region IDynamicScreenItem_DG Members

        IDynamicScreenItem_dg Idg
        {
            get
            {
                return m_interface as IDynamicScreenItem_dg;
            }
        }

        public T2DDg Size
        {
            get
            {
                return Adaptor.C(Idg.GetSize());
            }
            set
            {
                Idg.SetSize(Adaptor.T(value ));
            }
        }

        public PointDg AttachmentPoint
        {
            get
            {
                return Adaptor.C(Idg.GetAttachmentPoint());
            }
            set
            {
                Idg.SetAttachmentPoint( Adaptor.T( value));
            }
        }

        #endregion
    }
}
