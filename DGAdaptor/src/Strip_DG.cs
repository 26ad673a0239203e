/*
 * Query returns this object when asked for "IStrip_DG"; other names go to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IStrip_DG.
	/// </summary>
	partial class Strip_DG : UnkDg, IStrip_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IStrip_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
