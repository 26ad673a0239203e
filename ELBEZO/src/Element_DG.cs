/*
 * Wraps an element and forwards its numeric parameter interface unchanged. A parameter can be
 * reached by integer id or by name, GetParamName and GetParamId map between the two, and
 * GetParamCount reports how many there are. Values are doubles in both directions, with no
 * conversion or caching here.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Element_DG : Unk, IElement_DG
    {
        public Element_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        /// <summary>
        /// Null when the wrapped object does not implement IElement_dg, and every member below then
        /// throws NullReferenceException.
        /// </summary>
        IElement_dg Idg
        {
            get
            {
                return m_interface as IElement_dg;
            }
        }

        #region IElement_DG Members

        public int GetParamCount()
        {
            return Idg.GetParamCount();
        }

        public double GetParam(int id)
        {
            return Idg.GetParam(id);
        }

        public void SetParam(int id, double val)
        {
            Idg.SetParam(id, val);
        }

        public double GetNamedParam(string paramName)
        {
            return Idg.GetNamedParam(paramName);
        }

        public void SetNamedParam(string paramName, double d)
        {
            Idg.SetNamedParam(paramName, d);
        }

        public string GetParamName(int id)
        {
            return Idg.GetParamName(id);
        }

        public int GetParamId(string paramName)
        {
            return Idg.GetParamId(paramName);
        }

        public string GetElemClassName()
        {
            return Idg.GetElemClassName();
        }

        #endregion
    }
}
