/*
 * Query returns this object for "ISetR1_DG"; any other name falls through to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ISetR1_DG.
	/// </summary>
	partial class SetR1_DG : UnkDg, ISetR1_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ISetR1_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
