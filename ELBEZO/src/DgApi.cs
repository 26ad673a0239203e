/*
 * Exposes the adaptor library's global API through the local IUnk interface, starting the
 * submodules and fetching the API lazily on the first Query. Each query passes the type name on
 * and wraps the result through Unk.GetImplementation.
 */
using System;
using DGAdaptor;
using System.Reflection;

namespace ELBEZO
{
	public class DgApi : IUnk
	{
		private IGlobalAPI_dg m_iApi;

		public DgApi()
		{
			AppDomain.CurrentDomain.AssemblyResolve +=
				new ResolveEventHandler(MyResolveEventHandler);
		}

		// IUnk methods
		public IUnk Query(string typeName)
		{
			if(m_iApi == null)
			{
				// Start all submodules
				DynaModuleElbezo.StartDgkModulesSafe();

				m_iApi = DgAdaptor.GetGlobalApi();
			}
			DGAdaptor.IUnk iUnk = m_iApi.Query(typeName);
			return Unk.GetImplementation(typeName, iUnk);
		}

		public IObjectGenerator_DG GetGenerator()
		{
			IUnk iUnk = this.Query("IObjectGenerator_DG");
			return (IObjectGenerator_DG)iUnk;
		}

		private static System.Reflection.Assembly MyResolveEventHandler (object sender, ResolveEventArgs args)
		{
			if(args.Name.StartsWith("DgAdaptor"))
				return DynaModuleElbezo.MyResolveEventHandler(sender, args);
			// Returning null leaves binding of other assemblies to other handlers or the runtime's
			// normal failure.
			return null;
		}
	}
}
