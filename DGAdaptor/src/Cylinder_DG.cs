/*
 * Query returns this object when asked for "ICylinder_DG"; other names go to the UnkDg base.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for ICylinder_DG.
	/// </summary>
	partial class Cylinder_DG : UnkDg, ICylinder_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "ICylinder_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
