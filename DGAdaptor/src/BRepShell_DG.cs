/*
 * Query answers "IBRepShell_DG" with this same object and leaves all other names to UnkDg.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepShell_DG.
	/// </summary>
	partial class BRepShell_DG : UnkDg, IBRepShell_dg
	{
		public override IUnk Query(String typeName)
		{
			if (typeName == "IBRepShell_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
