/*
 * Query returns this object when the name is exactly "IPointArray_DG"; otherwise UnkDg's Query
 * decides.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Point array wrapper.
	/// </summary>
	partial class PointArray_DG : UnkDg, IPointArray_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IPointArray_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
