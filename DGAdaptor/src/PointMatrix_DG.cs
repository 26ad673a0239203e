/*
 * Query matches "IPointMatrix_DG" case-sensitively and returns this object, deferring all other
 * names to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// IPointMatrix_DG wrapper.
	/// </summary>
	partial class PointMatrix_DG : UnkDg, IPointMatrix_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IPointMatrix_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
