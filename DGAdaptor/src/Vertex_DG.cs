/*
 * Query matches "IVertex_DG" case-sensitively, returning this object; otherwise UnkDg's Query
 * answers.
 */
using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IVertex_DG.
	/// </summary>
	partial class Vertex_DG : UnkDg, IVertex_dg
	{
		public override IUnk Query(String typeName)
		{

			if (typeName == "IVertex_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
