/*
 * Query returns this object for the exact name "ICutEffect_DG"; UnkDg handles all other names.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICutEffect_DG.
	/// </summary>
	partial class CutEffect_DG : UnkDg, ICutEffect_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ICutEffect_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
