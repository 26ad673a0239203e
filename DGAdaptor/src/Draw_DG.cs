/*
 * Query returns this object for "IDraw_DG"; every other name is resolved by UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IDraw_DG.
	/// </summary>
	partial class Draw_DG : UnkDg, IDraw_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IDraw_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
