/*
 * Query matches "IDataContext_DG" case-sensitively to return this object; otherwise UnkDg's Query
 * decides.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IDataContext_DG.
	/// </summary>
	partial class DataContext_DG : UnkDg, IDataContext_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IDataContext_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
