/*
 * Defines the contract for a two-dimensional B-spline curve, with poles and evaluated points as
 * T2DDg values and pole sets passed as I2DPointArray_DG. Knots and weights travel as
 * IArrayDouble_DG, and multiplicities as IArrayInt_DG. Its members fall into three groups:
 * construction (Init, InitFromPoints, Interpolate), per-index reading and writing of knots,
 * multiplicities, poles and weights, and evaluation or editing of the knot vector and parameter
 * range at a parameter u. Like every interface here, it extends IUnk.
 */
namespace ELBEZO
{
    public interface IBSplineCurve2d_DG : IUnk
    {

		int Degree{ get; set; }
		void Init(I2DPointArray_DG poles,  IArrayDouble_DG knots,  IArrayInt_DG multiplicities,  int degree,  bool periodic);
		/// <summary>
		/// This overload inserts a weights array between poles and knots, so the argument positions
		/// differ from the unweighted overload.
		/// </summary>
		void Init(I2DPointArray_DG poles,  IArrayDouble_DG weights,  IArrayDouble_DG knots,  IArrayInt_DG multiplicities,  int degree,  bool periodic);
		void InitFromPoints(I2DPointArray_DG points,  int degreeMin,  int degreeMax,  Continuity_DG continuity,  double tolerance);
		void InitFromPoints(I2DPointArray_DG points,  IArrayDouble_DG parameters,  int degreeMin,  int degreeMax,  Continuity_DG continuity,  double tolerance);
		void InitFromPoints(I2DPointArray_DG points,  double smoothingWeight0,  double smoothingWeight1,  double smoothingWeight2,  int degreeMax,  Continuity_DG continuity,  double tolerance);
		void Interpolate(I2DPointArray_DG points,  bool periodic,  double tolerance);
		void Interpolate(I2DPointArray_DG points,  IArrayDouble_DG parameters,  bool periodic,  double tolerance);
		/// <summary>
		/// Unlike the 3D IBSplineCurve_DG overloads, these take no scale flag. The tangents are
		/// T2DDg values rather than VectDg.
		/// </summary>
		void Interpolate(I2DPointArray_DG points,  T2DDg tangentStart,  T2DDg tangentEnd,  IArrayDouble_DG paramsOrNull,  bool periodic,  double tolerance);
		void Interpolate(I2DPointArray_DG points,  I2DPointArray_DG tangents,  IArrayBool_DG tangentFlags,  IArrayDouble_DG paramsOrNull,  bool periodic,  double tolerance);
		int GetKnotCount();
		double GetKnot(int index);
		IArrayDouble_DG GetKnots();
		void SetKnot(int index,  double knot);
		void SetKnot(int index,  double knot,  int multiplicity);
		void SetKnots(IArrayDouble_DG knots);
		int GetMultiplicity(int indexKnot);
		IArrayInt_DG GetMultiplicities();
		void SetMultiplicity(int indexKnot,  int multiplicity);
		void SetMultiplicity(int indexKnot0,  int indexKnot1,  int multiplicity);
		int GetPoleCount();
		T2DDg GetPole(int index);
		I2DPointArray_DG GetPoles();
		void SetPole(int index,  T2DDg pt);
		void SetPole(int index,  T2DDg pt,  double weight);
		double GetWeight(int indexPole);
		void SetWeight(int indexPole,  double weight);
		IArrayDouble_DG GetWeights();
		bool IsClosed();
		bool IsPeriodic();
		void SetPeriodic(bool periodic);
		bool IsRational();
		T2DDg GetPoint(double u);
		void GetJet1(double u,  out T2DDg pt,  out T2DDg v1);
		/// <summary>
		/// Here pt is a plain parameter, while v1 and v2 are out parameters. In GetJet1 and in the
		/// 3D GetJet2, the point is an out parameter too.
		/// </summary>
		void GetJet2(double u,  T2DDg pt,  out T2DDg v1,  out T2DDg v2);
		T2DDg GetJetN(double u,  int n);
		Continuity_DG GetContinuity();
		double GetEndParameter(bool first);
		T2DDg GetEndPoint(bool first);
		void InsertKnot(double u,  int multiplicity,  double tolerance);
		void InsertKnots(IArrayDouble_DG knots,  IArrayInt_DG multiplicities,  double tolerance,  bool add);
		void RemoveKnot(int index,  int multiplicity);
		void Reverse();
		void SetRange(double min,  double max);
		void NormalizePeriodic(double u);
		void SetOrigin(int indexKnot);
		void ModifyPoint(double u,  T2DDg pt,  int indexPoleFrom,  int indexPoleTo,  out int firstModifiedPole,  out int lastModifiedPole);
		int ModifyPointAndTangent(double u,  T2DDg pt,  T2DDg tangent,  double tolerance,  int startingCondition,  int endingCondition);
		int GetEndKnotIndex(bool first);
		IArrayDouble_DG GetKnotSequence();
		int GetKnotDistributionType();
		/// <summary>
		/// The two indices come back through out parameters i0 and i1, and withKnotRepetition is
		/// the last argument, after them.
		/// </summary>
		void FindParameter(double u,  double tolerance,  out int i0,  out int i1,  bool withKnotRepetition);
	}
}
