/*
 * Query returns this object for the exact string "IBRepBuilder_DG"; UnkDg resolves any other name.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepBuilder_DG.
	/// </summary>
	partial class BRepBuilder_DG : UnkDg, IBRepBuilder_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepBuilder_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
