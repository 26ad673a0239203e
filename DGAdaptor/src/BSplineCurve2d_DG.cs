/*
 * Query returns this object for the exact name "IBSplineCurve2d_DG"; any other name is resolved by
 * UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBSplineCurve2d_DG.
	/// </summary>
	partial class BSplineCurve2d_DG : UnkDg, IBSplineCurve2d_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBSplineCurve2d_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
