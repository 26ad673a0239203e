/*
 * Query returns this object when asked for "IBSplineCurveInterpolator_DG"; every other requested
 * name falls through to the UnkDg base query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBSplineCurveInterpolator_DG.
	/// </summary>
	partial class BSplineCurveInterpolator_DG : UnkDg, IBSplineCurveInterpolator_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBSplineCurveInterpolator_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
