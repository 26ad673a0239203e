/*
 * Wraps an adaptor lighting set holding a count of light sources. Each light source returned by
 * GetLightSource or Add is a new LightSource_DG wrapper, and index handling is left to the
 * adaptor.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Lighting_DG : Unk, ILighting_DG
    {
        public Lighting_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        DGAdaptor.ILighting_dg Idg { get { return m_interface as DGAdaptor.ILighting_dg; } }
        public int LightSourceCount { get { return Idg.GetLightSourceCount(); } set{Idg.SetLightSourceCount(value); } }

		public ILightSource_DG GetLightSource( int index)
		{
			 return new LightSource_DG(Idg.GetLightSource( index)); 
		}

		public void RemoveLightSource( int index)
		{
			Idg.RemoveLightSource( index); 
		}

		public ILightSource_DG Add()
		{
			 return new LightSource_DG(Idg.Add()); 
		}

		public void RemoveAll()
		{
			Idg.RemoveAll(); 
		}
    }
}
