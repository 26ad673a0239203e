using System;

namespace DGAdaptor
{
	/// <summary>
	/// Wrapper for IBRepGeometry_DG.
	/// </summary>
	partial class BRepGeometry_DG : UnkDg, IBRepGeometry_dg
    {
        /// <summary>
        /// Query. Makes possible to know object types.
        /// </summary>
        /// <param name="typeName"> Type of the object .</param>
        /// <returns> The object type required to work.</returns>
        public override IUnk Query(String typeName)
		{
			// Only the exact interface name returns this; every other name is resolved by the base
			// class.
			if (typeName == "IBRepGeometry_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
