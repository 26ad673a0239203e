/*
 * Query compares the name ordinally with "IBRepFillet_DG", returning this object on a match, else
 * UnkDg's answer.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepFillet_DG.
	/// </summary>
	partial class BRepFillet_DG : UnkDg, IBRepFillet_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepFillet_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
