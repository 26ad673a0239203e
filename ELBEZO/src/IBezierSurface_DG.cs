/*
 * Defines a Bezier surface built from a pole matrix, with an optional weight matrix, and evaluated
 * at T2DDg (u, v) parameters. It can also be transformed by an IFrame_DG, have its directions
 * swapped, and be cloned.
 */
namespace ELBEZO
{
    public interface IBezierSurface_DG : IUnk
    {
		void Init(IPointMatrix_DG poles);
		void Init(IPointMatrix_DG poles,  IMatrix_DG weights);
		IPartialBezierProps_DG GetAxialProps(bool u);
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
		void GetJet(T2DDg uv,  out PointDg point,  out VectDg d1u,  out VectDg d1v);
		/// <summary>
		/// The two GetJet overloads share a name and differ only in their out parameters: four for
		/// first order, seven for second order.
		/// </summary>
		void GetJet(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv);
		VectDg GetJetN(T2DDg uv,  int Nu,  int Nv);
		ICurve_DG GetIsoCurve(bool u,  double paramAt);
		void SwapUV();
		void Transform(IFrame_DG transform);
		IBezierSurface_DG Clone();
	}
}
