/*
 * Defines a parametric 2D curve over T2DDg points. It covers range, closure and periodicity
 * queries, evaluation by parameter or ratio, nearest-point and location tests, and length
 * measures.
 */
namespace ELBEZO
{
    public interface ICurve2d_DG : IUnk
    {

		/// <summary>
		/// The range is reachable both as a RangeDg property and as min/max method pairs.
		/// </summary>
		RangeDg ParameterRange{ get; set; }
		void GetParameterRange(out double min,  out double max);
		void SetParameterRange(double min,  double max);
		bool IsFiniteParameterRange();
		bool IsClosed();
		bool IsPeriodic();
		double GetPeriod();
		T2DDg GetPoint(double u);
		T2DDg GetPointAtRatio(double ratio);
		T2DDg GetTangent(double u);
		T2DDg GetEndPoint(int end);
		bool SlideEndPoint(int end,  T2DDg point);
		double GetNearestPoint(T2DDg point,  out T2DDg pointNearest);
		PointVs2dCurveLocation_DG GetPointLocation(T2DDg point);
		PointVs2dCurveLocation_DG GetPointLocation(T2DDg point,  double tolerance);
		double GetLength();
		double GetLengthAt(double u);
		double GetParameterAtLength(double length);
		double GetParameterAtRatio(double ratio);
		double GetRatioAt(double u);
		/// <summary>
		/// Intersections come in two forms: one returns a count with parameter arrays and a single
		/// tangential flag, the other returns a bool with parameter sets and an array of flags.
		/// </summary>
		int GetIntersection(ICurve2d_DG curve,  double tolerance,  out IArrayDouble_DG paramsThis,  out IArrayDouble_DG paramsCurve,  out bool haveTangentialIntersection);
		bool GetIntersection(ICurve2d_DG curve,  double tolerance,  out ISetR1_DG paramsThis,  out ISetR1_DG paramsCurve,  out IArrayBool_DG flagsTangential);
	}
}
