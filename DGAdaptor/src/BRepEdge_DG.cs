/*
 * Query returns this object for "IBRepEdge_DG" only; every other name goes to the UnkDg base.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepEdge_DG.
	/// </summary>
	partial class BRepEdge_DG : UnkDg, IBRepEdge_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepEdge_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
