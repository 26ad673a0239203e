using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepFeaturePrism_DG.
	/// </summary>
	partial class BRepFeaturePrism_DG : UnkDg, IBRepFeaturePrism_dg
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
			if (typeName == "IBRepFeaturePrism_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
