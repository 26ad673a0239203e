/*
 * Gathers points, with optional parameters, through Init, and optional end or per-point tangents
 * through InitEx, then Build returns the result as an IBSplineCurve_DG.
 */
namespace ELBEZO
{
    public interface IBSplineCurveInterpolator_DG : IUnk
    {

		void Init(IPointArray_DG points,  bool periodic,  double tolerance);
		void Init(IPointArray_DG points,  IArrayDouble_DG parameters,  bool periodic,  double tolerance);
		void InitEx(VectDg initialTangent,  VectDg finalTangent,  bool scale);
		void InitEx(IPointArray_DG tangents,  IArrayInt_DG tangentFlags,  bool scale);
		IBSplineCurve_DG Build();
	}
}
