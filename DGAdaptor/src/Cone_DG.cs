/*
 * Query answers the exact name "ICone_DG" with this object, otherwise defers to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICone_DG.
	/// </summary>
	partial class Cone_DG : UnkDg, ICone_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ICone_DG")
				return this;
			else
				return base.Query(typeName);
		}

	}
}
