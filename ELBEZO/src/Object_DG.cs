/*
 * Lets identity tests, comparisons, hashing, copying, cloning and named operations be called with
 * wrapper types. Each method casts its wrapper arguments back to Object_DG or Dictionary_DG, takes
 * A() from them and forwards the call to Idg. Clone wraps the returned interface in a new
 * Object_DG.
 */
using System;
using DGAdaptor;

namespace ELBEZO
{
    class Object_DG : Unk, IObject_DG
    {
        public Object_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }

        IObject_dg Idg
        {
            get { return m_interface as IObject_dg; }
        }

        public bool IsSameInstance(IObject_DG obj)
        {
            return Idg.IsSameInstance((obj as Object_DG).A() as IObject_dg);
        }

        public ThreeState_DG IsSame(IObject_DG obj, IDictionary_DG filterOrNull)
        {
            // A null filter is passed on as null. Any other filter must be a Dictionary_DG, and
            // every object argument must be an Object_DG; otherwise the as cast yields null and
            // the A() call on it throws.
            if (filterOrNull == null)
                return (ThreeState_DG)Idg.IsSame((obj as Object_DG).A() as IObject_dg, null);
            else
                return (ThreeState_DG)Idg.IsSame((obj as Object_DG).A() as IObject_dg, (filterOrNull as Dictionary_DG).A() as IDictionary_dg);
        }

        public Int32 GetHash()
        {
            return Idg.GetHash();
        }

        public void Copy(IObject_DG obj, IDictionary_DG filterOrNull)
        {
            if (filterOrNull == null)
                Idg.Copy((obj as Object_DG).A() as IObject_dg, null);
            else
                Idg.Copy((obj as Object_DG).A() as IObject_dg, (filterOrNull as Dictionary_DG).A() as IDictionary_dg);
        }

        public IObject_DG Clone()
        {
            return new Object_DG(Idg.Clone());
        }

        public bool Execute(String operation, IDictionary_DG context)
        {
            return Idg.Execute(operation, (context as Dictionary_DG).A() as IDictionary_dg);
        }
    }
}
