/*
 * Query returns this object for the exact name "IPartialSplineProps_DG"; any other name is
 * resolved by UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IPartialSplineProps_DG.
	/// </summary>
	partial class PartialSplineProps_DG : UnkDg, IPartialSplineProps_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IPartialSplineProps_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
