/*
 * Query returns this object when asked for "IArrayInt_DG"; other names fall through to the UnkDg
 * base.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IArrayInt_DG.
	/// </summary>
	partial class ArrayInt_DG : UnkDg, IArrayInt_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IArrayInt_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
