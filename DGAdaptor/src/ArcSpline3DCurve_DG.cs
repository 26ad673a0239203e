using System;

namespace DGAdaptor
{
	/// <summary>
	/// Arc and Spline 3D curve reader class.
	/// </summary>
	partial class ArcSpline3DCurve_DG : UnkDg, IArcSpline3DCurve_dg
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
			if (typeName == "IArcSpline3DCurve_DG")
				return this;
			else
				return base.Query(typeName);
		}
	}
}
