using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepCompositeSolid_DG.
	/// </summary>
	partial class BRepCompositeSolid_DG : UnkDg, IBRepCompositeSolid_dg
    {
        /// <summary>
        /// Query. Makes possible to know object types.
        /// </summary>
        /// <param name="typeName"> Type of the object .</param>
        /// <returns> The object type required to work.</returns>
        public override IUnk Query(String typeName)
		{
			// The name match is exact and case-sensitive; every other name is handled by the base
			// class.
			if (typeName == "IBRepCompositeSolid_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
