/*
 * Query answers "IBRepCompound_DG" with this object; a null or different name is passed to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepCompound_DG.
	/// </summary>
	partial class BRepCompound_DG : UnkDg, IBRepCompound_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepCompound_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
