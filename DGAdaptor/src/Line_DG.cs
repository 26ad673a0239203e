/*
 * Query returns this object for the exact name "ILine_DG", else defers to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ILine_DG.
	/// </summary>
	partial class Line_DG : UnkDg, ILine_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ILine_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
