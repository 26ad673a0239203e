/*
 * Query returns this object when the name is exactly "IBRepSolid_DG"; otherwise UnkDg's Query
 * decides.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepSolid_DG.
	/// </summary>
	partial class BRepSolid_DG : UnkDg, IBRepSolid_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepSolid_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
