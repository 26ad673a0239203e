/*
 * Query matches "IBRepWire_DG" case-sensitively to return this object, deferring all other names
 * to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepWire_DG.
	/// </summary>
	partial class BRepWire_DG : UnkDg, IBRepWire_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepWire_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
