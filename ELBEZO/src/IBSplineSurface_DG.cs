/*
 * Defines a tensor-product B-spline surface whose poles form an IPointMatrix_DG, with optional
 * weights in an IMatrix_DG. Each of the two parametric directions has its own knots,
 * multiplicities, degree and periodic flag, and evaluation takes a T2DDg (u, v) pair.
 */
namespace ELBEZO
{
    public interface IBSplineSurface_DG : IUnk
    {

		void Init(IPointMatrix_DG poles,  IArrayDouble_DG knotsU,  IArrayDouble_DG knotsV,  IArrayInt_DG multiplicitiesU,  IArrayInt_DG multiplicitiesV,  int degreeU,  int degreeV,  bool periodicU,  bool periodicV);
		void Init(IPointMatrix_DG poles,  IMatrix_DG weights,  IArrayDouble_DG knotsU,  IArrayDouble_DG knotsV,  IArrayInt_DG multiplicitiesU,  IArrayInt_DG multiplicitiesV,  int degreeU,  int degreeV,  bool periodicU,  bool periodicV);
		/// <summary>
		/// A single bool selects the parametric direction, both here and in GetIsoCurve.
		/// </summary>
		IPartialSplineProps_DG GetAxialSplineProps(bool u);
		PairIntDg GetPoleMatrixSize();
		PointDg GetPole(int indexU,  int indexV);
		void SetPole(int indexU,  int indexV,  PointDg point);
		void SetPole(int indexU,  int indexV,  PointDg point,  double weight);
		IPointMatrix_DG GetPoles();
		double GetWeight(int indexU,  int indexV);
		void SetWeight(int indexU,  int indexV,  double weight);
		IMatrix_DG GetWeights();
		PointDg GetPoint(T2DDg uv);
		VectDg GetNormal(T2DDg uv);
		void GetJet1(T2DDg uv,  out PointDg point,  out VectDg d1u,  out VectDg d1v);
		/// <summary>
		/// Returns the point, both first derivatives and three second derivatives, the last named
		/// d2uv, all through out parameters.
		/// </summary>
		void GetJet2(T2DDg uv,  out PointDg point,  out VectDg d1u,  out VectDg d1v,  out VectDg d2u,  out VectDg d2v,  out VectDg d2uv);
		VectDg GetJetN(T2DDg uv,  int Nu,  int Nv);
		ICurve_DG GetIsoCurve(bool u,  double paramAt);
		void ModifyPoint(T2DDg uv,  PointDg point,  int firstIndexU,  int lastIndexU,  int firstIndexV,  int lastIndexV);
		void SwapUV();
	}
}
