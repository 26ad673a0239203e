/*
 * Presents the adaptor's list of stored view points as IViewPointArray_DG. Count, Default, Add and
 * the remove calls all forward to Idg. Entries are read back one at a time through GetAt, which
 * wraps the adaptor object in a ViewPoint_DG.
 */
using System;

namespace ELBEZO
{
    class ViewPointArray_DG  : Unk,IViewPointArray_DG
    {
        public ViewPointArray_DG(DGAdaptor.IUnk interf) : base(interf)
        {
            
        }
        private DGAdaptor.IViewPointArray_dg Idg
        {
            get
            {
                return m_interface as DGAdaptor.IViewPointArray_dg;
            }
        }

        
        public int Count
        {
            get
            {
                return Idg.GetCount();
            }
            set
            {
                Idg.SetCount(value);
            }
        }
        public IViewPoint_DG GetAt(int index)
        {
            // A new ViewPoint_DG is built on every call. Index checking is left entirely to the
            // adaptor.
            return new ViewPoint_DG(Idg.GetAt(index));
        }
        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }
        public void RemoveAll()
        {
            Idg.RemoveAll();
        }
        public void Add(String name)
        {
            Idg.Add(name);
        }
        public int Default
        {
            get
            {
                return Idg.GetDefault();
            }
            set
            {
                Idg.SetDefault(value);
            }
        }
    }
}
