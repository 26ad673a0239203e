using System;

namespace DGAdaptor
{
	/// <summary>
	/// Appearance reader class.
	/// </summary>
	partial class Appearance_DG : UnkDg, IAppearance_dg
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
			if (typeName == "IAppearance_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
