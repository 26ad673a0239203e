/*
 * Query answers "IBSplineSurface_DG" with this object; a different or null name goes to UnkDg's
 * Query instead.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBSplineSurface_DG.
	/// </summary>
	partial class BSplineSurface_DG : UnkDg, IBSplineSurface_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBSplineSurface_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
