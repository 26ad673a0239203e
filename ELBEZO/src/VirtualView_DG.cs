/*
 * Wraps an adaptor-side off-screen view. Create unwraps the Model_DG and converts the size, then
 * returns the adaptor's bitmap inside a new BitmapDG. Render and Destroy forward directly.
 */
namespace ELBEZO
{
    class VirtualView_DG : Unk, IVirtualView_DG
    {
        public VirtualView_DG(DGAdaptor.IUnk interf) :base(interf)
        {
        }
	    private DGAdaptor.IVirtualView_dg Idg
        {
	        get
            {
                return this.m_interface as DGAdaptor.IVirtualView_dg;
	        }
        }
        public  IBitmap_DG Create(IModel_DG model, PairIntDg size)
        {
            return new BitmapDG(Idg.Create((model as Model_DG).A() as DGAdaptor.IModel_dg, Adaptor.T(size)));
        }
        public void Render()
        {
            Idg.Render();
        }
        public void Destroy()
        {
            Idg.Destroy();
        }
    }



}
