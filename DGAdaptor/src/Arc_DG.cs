/*
 * Query returns this object for the exact name "IArc_DG"; UnkDg's Query handles all other names.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Arc wrapper.
	/// </summary>
	partial class Arc_DG : UnkDg, IArc_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IArc_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
