// Stand-in for the native DG kernel (not rebuilt): the native side of UnkDg. The stand-in's native
// objects are the models and views of DGKernel.Store, their pointers its handles.
namespace DGAdaptor
{
    partial class UnkDg
    {
        public unsafe UnkDg(IUnknown* p) : base(p) { }

        public static unsafe IUnk GetImplementation(int p)
        {
            string name = DGKernel.Store.GetModel(p) != null ? "IModel_DG" : DGKernel.Store.GetView(p) != null ? "IView_DG" : null;
            return name == null ? null : GetImplementation(name, (IUnknown*)p);
        }
    }
}
