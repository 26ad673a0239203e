/*
 * Query returns this object for "IBox_DG"; other names fall through to the UnkDg base.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBox_DG.
	/// </summary>
	partial class Box_DG : UnkDg, IBox_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBox_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
