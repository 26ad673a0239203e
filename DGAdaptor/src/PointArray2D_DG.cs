/*
 * Query answers "I2DPointArray_DG" with this object; other names, including null, are handed to
 * UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// I2DPointArray_DG wrapper.
	/// </summary>
	partial class PointArray2D_DG : UnkDg, I2DPointArray_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "I2DPointArray_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
