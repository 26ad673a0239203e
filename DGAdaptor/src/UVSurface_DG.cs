/*
 * Query returns this object for "IUVSurface_DG"; a different or null name is resolved by UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IUVSurface_DG.
	/// </summary>
	partial class UVSurface_DG : UnkDg, IUVSurface_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IUVSurface_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
