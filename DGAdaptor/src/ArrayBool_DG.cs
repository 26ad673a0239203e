/*
 * Query returns this object for "IArrayBool_DG"; any other name, null included, goes to UnkDg's
 * Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IArrayBool_DG.
	/// </summary>
	partial class ArrayBool_DG : UnkDg, IArrayBool_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IArrayBool_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}

}
