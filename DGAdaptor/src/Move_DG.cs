/*
 * Query answers "IMove_DG" with this object and passes any other name to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IMove_DG.
	/// </summary>
	partial class Move_DG : UnkDg, IMove_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IMove_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
