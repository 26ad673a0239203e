/*
 * Query answers "IBoundary_DG" with this object and passes any other name to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBoundary_DG.
	/// </summary>
	partial class Boundary_DG : UnkDg, IBoundary_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBoundary_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
