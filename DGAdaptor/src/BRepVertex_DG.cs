/*
 * Query returns this object for "IBRepVertex_DG"; other names, including null, are handed to
 * UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepVertex_DG.
	/// </summary>
	partial class BRepVertex_DG : UnkDg, IBRepVertex_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepVertex_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
