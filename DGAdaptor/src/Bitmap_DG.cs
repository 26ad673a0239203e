/*
 * Query returns this object for "IBitmap_DG"; every other name is left to UnkDg.Query.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Bitmap reader class.
	/// </summary>
	partial class Bitmap_DG : UnkDg, IBitmap_dg
	{	
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBitmap_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
