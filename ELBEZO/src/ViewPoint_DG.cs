/*
 * Wraps a single adaptor-side view point. Store, the two SetCurrent forms and the view-volume size
 * calls are passed straight to Idg. The timed SetCurrent maps to the adaptor's SetCurrent1.
 */
namespace ELBEZO
{
    class ViewPoint_DG  : Unk,IViewPoint_DG
    {
        public ViewPoint_DG(DGAdaptor.IUnk interf) : base(interf)
        {
            
        }
        private DGAdaptor.IViewPoint_dg Idg
        {
            get
            {
                return m_interface as DGAdaptor.IViewPoint_dg;
            }
        }
        

        public void Store()
        {
            Idg.Store();
        }
        public void SetCurrent()
        {
            Idg.SetCurrent();
        }
        public void SetCurrent(int transitionMilliseconds)
        {
            Idg.SetCurrent1(transitionMilliseconds);
        }

        
        public void GetViewVolumeDimensions(out double sx, out double sy, out double sz)
        {
            sx = 0;
            sy = 0;
            sz = 0;
            // Three sizes are read back here, but SetViewVolumeDimensions accepts only sx and sy.
            Idg.GetViewVolumeDimensions(ref sx, ref sy, ref sz);
        }
        public void SetViewVolumeDimensions(double sx, double sy)
        {
            Idg.SetViewVolumeDimensions(sx, sy);
        }


    }
}
