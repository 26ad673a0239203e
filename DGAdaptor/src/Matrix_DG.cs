/*
 * Query returns this object when asked for "IMatrix_DG"; other names fall through to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// IMatrix_DG wrapper.
	/// </summary>
	partial class Matrix_DG : UnkDg, IMatrix_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IMatrix_DG")
				return this;
			else
				return base.Query(typeName);
		}

	}
}
