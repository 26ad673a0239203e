using System;

namespace DGAdaptor
{
	/// <summary>
	/// Reading class for partial Bezier properties.
	/// </summary>
	partial class PartialBezierProps_DG : UnkDg, IPartialBezierProps_dg
    {
        /// <summary>
        /// Query. Makes possible to know object types.
        /// </summary>
        /// <param name="typeName"> Type of the object .</param>
        /// <returns> The object type required to work.</returns>
        public override IUnk Query(String typeName)
		{


			// The name match is exact and case-sensitive; every other name is resolved by the base
			// class instead.
			if (typeName == "IPartialBezierProps_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
