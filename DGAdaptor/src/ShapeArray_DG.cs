/*
 * Query answers "IShapeArray_DG" with this same object and leaves every other name to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IShapeArray_DG.
	/// </summary>
	partial class ShapeArray_DG : UnkDg, IShapeArray_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IShapeArray_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
