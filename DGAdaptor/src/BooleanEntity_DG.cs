/*
 * Query returns this object when the requested name is "IBooleanEntity_DG"; all other names go to
 * UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBooleanEntity_DG.
	/// </summary>
	partial class BooleanEntity_DG : UnkDg, IBooleanEntity_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBooleanEntity_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
