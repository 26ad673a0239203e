/*
 * Query returns this object for "ICircle_DG"; any other name goes to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICircle_DG.
	/// </summary>
	partial class Circle_DG : UnkDg, ICircle_dg
	{	
		public override IUnk Query(String typeName)
		{
			if (typeName == "ICircle_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
