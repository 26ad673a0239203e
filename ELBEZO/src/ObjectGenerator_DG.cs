/*
 * Creates native objects from a type name, optionally with one IUnk parameter or a dictionary
 * context, through the native Create, Create1 and Create2 calls.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class ObjectGenerator_DG:
        Unk,
        IObjectGenerator_DG
    {
        public ObjectGenerator_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IObjectGenerator_dg Idg
        {
            get { return m_interface as DGAdaptor.IObjectGenerator_dg; }
        }

        #region IObjectGenerator_DG Members

        public IUnk Create(string type)
        {
            // Every overload returns a plain Unk, not a typed wrapper for the created object.
            return new Unk(Idg.Create(type));
        }

        public IUnk Create(string type, IUnk iParam)
        {
            return new Unk(Idg.Create1(type, (iParam as Unk).A()));
        }

        public IUnk Create(string type, IDictionary_DG context)
        {
            return new Unk(Idg.Create2(type, (context as Dictionary_DG).A() as DGAdaptor.IDictionary_dg));
        }

        #endregion
    }
}
