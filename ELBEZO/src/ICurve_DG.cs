namespace ELBEZO
{
	/// <summary>
	/// Generic curve implementation interface.
	/// </summary>
	public interface ICurve_DG : IUnk
	{


		/// <summary>
		/// Bounds of the parameter u; GetPointAtRatio, GetRatioAt and Reverse all map against this
		/// range.
		/// </summary>
		RangeDg ParameterRange
		{
			get;
			set;
		}
		void SetParameterRange(double min, double max);

		/// <summary>
		/// Should be checked before length or ratio queries on unbounded curves.
		/// </summary>
		bool IsFiniteParameterRange();

		bool IsClosed();

		bool IsPeriodic();


		/// <summary>
		/// Only meaningful when IsPeriodic returns true.
		/// </summary>
		double GetPeriod();

		/// <summary>
		/// Evaluates the point at the given parameter <code>u</code>.
		/// </summary>
		PointDg GetPoint(double u);


		/// <summary>
		/// ratio 0 maps to the range minimum and 1 to the maximum.
		/// </summary>
		PointDg GetPointAtRatio(double ratio);

		VectDg GetTangent(double u);

		PointDg GetEndPoint(int end);

		/// <summary>
		/// end selects which end is moved; false means the move was not possible.
		/// </summary>
		bool SlideEndPoint(int end, PointDg point);

		/// <summary>
		/// Returns the parameter of the projection; the point itself is written to pointNearest.
		/// </summary>
		double GetNearestPoint(PointDg point, out PointDg pointNearest);
		double GetLength();

		double GetLengthAt(double u);

		/// <summary>
		/// Inverse of GetLengthAt: the parameter at which the arc length from the start equals
		/// length.
		/// </summary>
		double GetParameterAtLength(double length);

		double GetParameterAtRatio(double ratio);

		/// <summary>
		/// Inverse of GetParameterAtRatio; for a range of 2 to 6, u = 3 gives 0.25.
		/// </summary>
		double GetRatioAt(double u);

		/// <param name="paramsThis">Parameters of intersections for 
		/// this curve.</param>
		/// <param name="paramsCurve">Parameters of intersections for 
		/// intersecting curve.</param>
		/// <param name="haveTangentialIntersection">Indicates whether a tangential 
		/// intersection has been found.</param>
		int GetIntersection(ICurve_DG curve, out IArrayDouble_DG paramsThis, out IArrayDouble_DG paramsCurve, out bool haveTangentialIntersection);

		/// <summary>
		/// Find the intersections between this curve and <code>curve</code>
		/// </summary>
		/// <param name="paramsThis">Parameters of intersections for 
		/// this curve.</param>
		/// <param name="paramsCurve">Parameters of intersections for 
		/// intersecting curve.</param>
		/// <param name="haveTangentialIntersection">Indicates whether a tangential 
		/// intersection has been found.</param>
		/// <returns>Number of intersections.</returns>
		int GetIntersection(ICurve_DG curve, double tolerance, out IArrayDouble_DG paramsThis, out IArrayDouble_DG paramsCurve, out bool haveTangentialIntersection);

		/// <summary>
		/// Find the intersections between this curve and <code>curve</code>
		/// </summary>
		/// <param name="paramsThis">Parameters of intersections for 
		/// this curve.</param>
		/// <param name="paramsCurve">Parameters of intersections for 
		/// intersecting curve.</param>
		/// <param name="flagsTangential">Indices to flags indicating whether a tangential 
		/// intersection has been found.</param>
		/// <returns>TRUE if co-incident intersection</returns>
		bool GetIntersection(ICurve_DG curve, out ISetR1_DG paramsThis, out ISetR1_DG paramsCurve, out IArrayBool_DG flagsTangential);

		/// <summary>
		/// Find the intersections between this curve and <code>curve</code>
		/// </summary>
		/// <param name="paramsThis">Parameters of intersections for 
		/// this curve.</param>
		/// <param name="paramsCurve">Parameters of intersections for 
		/// intersecting curve.</param>
		/// <param name="flagsTangential">Indices to flags indicating whether a tangential 
		/// intersection has been found.</param>
		/// <returns>TRUE if co-incident intersection</returns>
		bool GetIntersection(ICurve_DG curve, double tolerance, out ISetR1_DG paramsThis, out ISetR1_DG paramsCurve, out IArrayBool_DG flagsTangential);

		/// <summary>
		/// Determines if a point lies on the curve.
		/// </summary>
		PointVsCurveLocation_DG GetPointLocation(PointDg point);
		/// <summary>
		/// Determines if a point lies on the curve within the given <code>tolerance</code>.
		/// </summary>
		/// <param name="tolerance">The tolerance.</param>
		PointVsCurveLocation_DG GetPointLocation(PointDg point, double tolerance);

		/// <summary>
		/// Reverses the direction of the curve.
		/// Parametrization of the new curve: pNew(u) = p(min + max - u); 
		///	IsClosed and IsPeriodic flags are preserved.
		/// </summary>
		void Reverse();
	}
}
