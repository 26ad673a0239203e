/*
 * Wraps an error collection, exposing the number of entries, a single error string from GetError,
 * and indexed access to individual entries through GetErrorEx.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Error_DG : Unk, IError_DG
    {
        public Error_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        #region IError_DG Members

        IError_dg Idg
        {
            get
            {
                return m_interface as IError_dg;
            }
        }

        public int Count
        {
            get
            {
                return Idg.GetCount();
            }
        }

        public string GetError()
        {
            return Idg.GetError();
        }

        /// <summary>
        /// The index is forwarded unchanged, so its range and base are those of the underlying
        /// GetErrorEx.
        /// </summary>
        public string GetErrorEx(int index)
        {
            return Idg.GetErrorEx(index);
        }

        #endregion
    }

}
