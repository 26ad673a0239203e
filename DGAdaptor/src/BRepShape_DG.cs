/*
 * Query returns this object for "IBRepShape_DG"; any other requested name falls through to
 * UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepShape_DG.
	/// </summary>
	partial class BRepShape_DG : UnkDg, IBRepShape_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepShape_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
