/*
 * Query answers "ITorus_DG" with this object and passes any other name to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ITorus_DG.
	/// </summary>
	partial class Torus_DG : UnkDg, ITorus_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ITorus_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
