/*
 * Query returns this object for "IAxiBase_DG" and delegates every other name to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// AxiBase wrapper.
	/// </summary>
	partial class AxiBase_DG : UnkDg, IAxiBase_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IAxiBase_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
