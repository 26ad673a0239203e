/*
 * Query matches "ICircle2d_DG" case-sensitively, returning this object; other names are resolved
 * by UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICircle2d_DG.
	/// </summary>
	partial class Circle2d_DG : UnkDg, ICircle2d_dg
	{
		public override IUnk Query(String typeName)
		{


			if (typeName == "ICircle2d_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
