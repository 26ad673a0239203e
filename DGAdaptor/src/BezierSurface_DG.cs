using System;

namespace DGAdaptor
{
	/// <summary>
	/// Bezier surface reader class.
	/// </summary>
	partial class BezierSurface_DG : UnkDg, IBezierSurface_dg
	{
		public override IUnk Query(String typeName)
		{
			// Only the exact interface name returns this wrapper; other names go to the base
			// class.
			if (typeName == "IBezierSurface_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
