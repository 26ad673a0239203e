/*
 * Query answers "IArrayDouble_DG" with this same object and passes every other requested name to
 * UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IArrayDouble_DG.
	/// </summary>
	partial class ArrayDouble_DG : UnkDg, IArrayDouble_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IArrayDouble_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
