/*
 * Query returns this object for "IPlane_DG"; every other requested name goes to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IPlane_DG.
	/// </summary>
	partial class Plane_DG : UnkDg, IPlane_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IPlane_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
