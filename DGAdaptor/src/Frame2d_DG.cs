/*
 * Query answers "IFrame2d_DG" with this object; a null or different name goes to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IFrame2d_DG.
	/// </summary>
	partial class Frame2d_DG : UnkDg, IFrame2d_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IFrame2d_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
