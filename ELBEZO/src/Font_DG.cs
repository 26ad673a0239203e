/*
 * Wraps a font, exposing its integer size and face name as read-write properties and a Copy that
 * takes another font's settings.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Font_DG : Unk, IFont_DG
    {
        public Font_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        #region IFont_DG Members

        IFont_dg Idg
        {
            get
            {
                return m_interface as IFont_dg;
            }
        }

        public int Size
        {
            get
            {
                return Idg.GetSize();
            }
            set
            {
                Idg.SetSize( value);
            }
        }

        public string FaceName
        {
            get
            {
                return Idg.GetFaceName();
            }
            set
            {
                Idg.SetFaceName( value);
            }
        }

        /// <summary>
        /// font must be a Font_DG; any other implementation or null makes the cast yield null, and
        /// A() then throws NullReferenceException.
        /// </summary>
        public void Copy(IFont_DG font)
        {
            Idg.Copy( (font as  Font_DG).A() as IFont_dg);
        }

        #endregion
    }
}
