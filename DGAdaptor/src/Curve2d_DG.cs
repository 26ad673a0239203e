/*
 * Query returns this object for "ICurve2d_DG"; any other requested name falls through to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICurve2d_DG.
	/// </summary>
	partial class Curve2d_DG : UnkDg, ICurve2d_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ICurve2d_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
