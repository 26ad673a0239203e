using System;

namespace DGAdaptor
{
    /// <summary>
    /// Global API reader class.
    /// </summary>
    partial class GlobalAPI_DG : UnkDg, IGlobalAPI_dg
    {
        /// <summary>
        /// Query. Makes possible to know object types.
        /// </summary>
        /// <param name="typeName"> Type of the object .</param>
        /// <returns> The object type required to work.</returns>
        public override IUnk Query(String typeName)
        {
            // Matches only the exact interface name and defers every other name to UnkDg.
            if (typeName == "IGlobalAPI_DG")
                return this;
            else
                return base.Query(typeName);
        }

        /// <summary>
        /// Returns a listed technology from GlobalAPI_DG
        /// </summary>
		/// <param name="name"> Name of the technology.</param>
        /// <returns> Not currently deployed.</returns>
		public virtual ITechnology_dg GetTechnology(String name)
        {
            // Always returns null, whatever name is given.
            return null;
        }

    }
}
