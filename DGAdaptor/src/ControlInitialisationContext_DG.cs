/*
 * Query returns this object when asked for "IControlInitialisationContext_DG"; every other name,
 * null included, is handed to UnkDg's Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// IControlInitialisationContext_DG wrapper.
	/// </summary>
	partial class ControlInitialisationContext_DG : UnkDg, IControlInitialisationContext_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IControlInitialisationContext_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
