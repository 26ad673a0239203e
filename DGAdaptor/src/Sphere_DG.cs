/*
 * Query returns this object for the exact name "ISphere_DG", else defers to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ISphere_DG.
	/// </summary>
	partial class Sphere_DG : UnkDg, ISphere_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ISphere_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
