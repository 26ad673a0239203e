/*
 * Query returns this object for the exact name "IBlob_DG", else defers to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Blob wrapper.
	/// </summary>
	partial class Blob_DG : UnkDg, IBlob_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBlob_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
