/*
 * Gives access to the adaptor's global API object. Each returned adaptor interface is wrapped in
 * its matching ELBEZO class, such as ControlInitialisationContext_DG, ObjectGenerator_DG or
 * Dictionary_DG, and every call creates a new wrapper.
 */
using DGAdaptor;

namespace ELBEZO
{
    class GlobalAPI_DG : Unk, IGlobalAPI_DG
    {
        public GlobalAPI_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        DGAdaptor.IGlobalAPI_dg Idg { get { return m_interface as DGAdaptor.IGlobalAPI_dg; } }

        public IControlInitialisationContext_DG LockInitialisationContext()
        {
            return new ControlInitialisationContext_DG(Idg.LockInitialisationContext());
        }

        public IObjectGenerator_DG GetGenerator()
        {
            return new ObjectGenerator_DG(Idg.GetGenerator());
        }

        /// <summary>
        /// model and view must be Model_DG and View_DG wrappers; both are unwrapped before the
        /// call.
        /// </summary>
        public void LaunchExplorer(IModel_DG model, IView_DG view)
        {
            Idg.LaunchExplorer((model as Model_DG).A() as DGAdaptor.IModel_dg, (view as View_DG).A() as DGAdaptor.IView_dg);
        }

        /// <summary>
        /// The three reference-count methods act on the adaptor object held inside the given Unk;
        /// anInterface must be an Unk, or A() is called on null.
        /// </summary>
        public int GetReferenceCount(IUnk anInterface)
        {
            return Idg.GetReferenceCount((anInterface as Unk).A());
        }

        public int AddRefUnsafe(IUnk anInterface)
        {
            return Idg.AddRefUnsafe((anInterface as Unk).A());
        }

        public int ReleaseUnsafe(IUnk anInterface)
        {
            return Idg.ReleaseUnsafe((anInterface as Unk).A());
        }

        public ITechnology_DG GetTechnology(string name)
        {
            return null;
        }

        public IDictionary_DG GetCoreContext()
        {
            return new Dictionary_DG(Idg.GetCoreContext());
        }
    }
}
