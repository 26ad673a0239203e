/*
 * Query matches "IArray_DG" case-sensitively and returns this object; anything else defers to
 * UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IArray_DG.
	/// </summary>
	partial class Array_DG : UnkDg, IArray_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IArray_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
