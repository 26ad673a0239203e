/*
 * Query answers "ICurveGeometry_DG" with this same object and passes every other name to
 * UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICurveGeometry_DG.
	/// </summary>
	partial class CurveGeometry_DG : UnkDg, ICurveGeometry_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ICurveGeometry_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
