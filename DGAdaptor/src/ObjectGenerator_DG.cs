using System;

namespace DGAdaptor
{
	/// <summary>
	/// Object generator. Wrapper for IObjectGenerator_DG*.
	/// </summary>
	partial class ObjectGenerator_DG : UnkDg, IObjectGenerator_dg
	{		
		public override IUnk Query(String typeName)
		{
			// The name match is exact and case-sensitive; any other name goes to the base class.
			if (typeName == "IObjectGenerator_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
