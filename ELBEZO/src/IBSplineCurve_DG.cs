/*
 * Defines the three-dimensional counterpart of IBSplineCurve2d_DG. Poles are PointDg, derivatives
 * are VectDg, and pole sets are passed as IPointArray_DG. It covers construction from poles and
 * knots, fitting through InitFromPoints, interpolation with optional tangents, indexed access to
 * knots, multiplicities, poles and weights, evaluation at a parameter u, and edits to knots and
 * parameterisation. Periodicity is a read-write Periodic property, whereas the 2D interface offers
 * IsPeriodic and SetPeriodic.
 */
namespace ELBEZO
{
    public interface IBSplineCurve_DG : IUnk
    {

		int Degree{ get; set; }
		bool Periodic{ get; set; }
		void Init(IPointArray_DG poles,  IArrayDouble_DG knots,  IArrayInt_DG multiplicities,  int degree,  bool periodic);
		/// <summary>
		/// The weighted overload ends with a checkRational flag, which the 2D weighted Init does
		/// not have.
		/// </summary>
		void Init(IPointArray_DG poles,  IArrayDouble_DG weights,  IArrayDouble_DG knots,  IArrayInt_DG multiplicities,  int degree,  bool periodic,  bool checkRational);
		void InitFromPoints(IPointArray_DG points,  int degreeMin,  int degreeMax,  Continuity_DG continuity,  double tolerance);
		void InitFromPoints(IPointArray_DG points,  IArrayDouble_DG parameters,  int degreeMin,  int degreeMax,  Continuity_DG continuity,  double tolerance);
		void InitFromPoints(IPointArray_DG points,  double smoothingWeight0,  double smoothingWeight1,  double smoothingWeight2,  int degreeMax,  Continuity_DG continuity,  double tolerance);
		void Interpolate(IPointArray_DG points,  bool periodic,  double tolerance);
		void Interpolate(IPointArray_DG points,  IArrayDouble_DG parameters,  bool periodic,  double tolerance);
		/// <summary>
		/// Both tangent-based overloads place a scale flag between the tangent arguments and
		/// paramsOrNull, so a positional call written against the 2D interface needs that extra
		/// argument.
		/// </summary>
		void Interpolate(IPointArray_DG points,  VectDg tangentStart,  VectDg tangentEnd,  bool scale,  IArrayDouble_DG paramsOrNull,  bool periodic,  double tolerance);
		void Interpolate(IPointArray_DG points,  IPointArray_DG tangents,  IArrayBool_DG tangentFlags,  bool scale,  IArrayDouble_DG paramsOrNull,  bool periodic,  double tolerance);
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
		PointDg GetPole(int index);
		IPointArray_DG GetPoles();
		void SetPole(int index,  PointDg pt);
		void SetPole(int index,  PointDg pt,  double weight);
		double GetWeight(int indexPole);
		void SetWeight(int indexPole,  double weight);
		IArrayDouble_DG GetWeights();
		bool IsClosed();
		bool IsRational();
		PointDg GetPoint(double u);
		void GetJet1(double u,  out PointDg pt,  out VectDg v1);
		/// <summary>
		/// GetJet1 and GetJet2 return every result, the point included, through out parameters,
		/// while GetJetN returns a single VectDg for order n.
		/// </summary>
		void GetJet2(double u,  out PointDg pt,  out VectDg v1,  out VectDg v2);
		VectDg GetJetN(double u,  int n);
		Continuity_DG GetContinuity();
		double GetEndParameter(bool first);
		PointDg GetEndPoint(bool first);
		/// <summary>
		/// This InsertKnot takes an add flag, matching InsertKnots; the 2D InsertKnot has no such
		/// flag.
		/// </summary>
		void InsertKnot(double u,  int multiplicity,  double tolerance,  bool add);
		void InsertKnots(IArrayDouble_DG knots,  IArrayInt_DG multiplicities,  double tolerance,  bool add);
		void RemoveKnot(int index,  int multiplicity);
		void Reverse();
		void SetRange(double min,  double max);
		void NormalizePeriodic(double u);
		void SetOrigin(int indexKnot);
		/// <summary>
		/// This second SetOrigin overload takes a parameter value and a tolerance in place of a
		/// knot index.
		/// </summary>
		void SetOrigin(double u,  double tolerance);
		void ModifyPoint(double u,  PointDg pt,  int indexPoleFrom,  int indexPoleTo,  out int firstModifiedPole,  out int lastModifiedPole);
		int ModifyPointAndTangent(double u,  PointDg pt,  VectDg tangent,  double tolerance,  int startingCondition,  int endingCondition);
		int GetEndKnotIndex(bool first);
		IArrayDouble_DG GetKnotSequence();
		int GetKnotDistributionType();
		void FindParameter(double u,  double tolerance,  out int i0,  out int i1,  bool withKnotRepetition);
	}
}
