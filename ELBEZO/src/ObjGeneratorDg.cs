/*
 * Forwards each Create call, by type name and optionally with a parameter object or context
 * dictionary, to a generator obtained from the adaptor.
 */
namespace ELBEZO
{
	/// <summary>
	/// Object generator for test programs.
	/// </summary>
	public class ObjGeneratorDg
	{
		private IObjectGenerator_DG m_iGen;

		public ObjGeneratorDg()
		{
			// Modules are started before the adaptor's generator is requested.
			DynaModuleElbezo.StartDgkModulesSafe();
			m_iGen = new ObjectGenerator_DG(DGAdaptor.DgAdaptor.GetGenerator());
		}

		public IUnk Create(string type)
		{
			IUnk ret = m_iGen.Create(type);
			return ret;
		}

		public IUnk Create(string type, IUnk iParam)
		{
			IUnk ret = m_iGen.Create(type, iParam);
			return ret;
		}

		public IUnk Create(string type, IDictionary_DG context)
		{
			IUnk ret = m_iGen.Create(type, context);
			return ret;
		}
	}
}
