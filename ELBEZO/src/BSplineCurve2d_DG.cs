/*
 * Exposes a planar B-spline curve by forwarding each public member to a
 * DGAdaptor.IBSplineCurve2d_dg object held by the Unk base class. Incoming wrapper arrays are
 * unwrapped with A() and cast to their adaptor interfaces. Points and tangents go out through
 * Adaptor.T and come back through Adaptor.C, and arrays returned by getters are wrapped in new
 * wrapper objects. Each overload maps to a numbered adaptor method (Init and Init1, Interpolate
 * through Interpolate3), so choosing an overload is what selects the adaptor routine. No curve
 * state is kept here beyond the inherited interface reference, so all curve data lives on the
 * adaptor side.
 */
namespace ELBEZO
{

    /// <summary>
    /// Arguments must be the concrete PointArray2D_DG, ArrayDouble_DG, ArrayInt_DG and ArrayBool_DG
    /// types. With any other implementation, or null, the `as` cast yields null and the following
    /// A() call throws NullReferenceException.
    /// </summary>
    class BSplineCurve2d_DG : Unk, IBSplineCurve2d_DG
    {
        /// <summary>
        /// Hands the adaptor interface to Unk and initialises nothing else, so every member reaches
        /// the curve only through Idg.
        /// </summary>
        public BSplineCurve2d_DG(DGAdaptor.IUnk interf) : base(interf)
        { }

        /// <summary>
        /// The cast of the inherited m_interface is redone on each access. If that object does not
        /// implement IBSplineCurve2d_dg the property is null, and every forwarding call below
        /// throws NullReferenceException.
        /// </summary>
        private DGAdaptor.IBSplineCurve2d_dg Idg { get { return m_interface as DGAdaptor.IBSplineCurve2d_dg; } }
        /// <summary>
        /// Non-rational construction: poles, knots, multiplicities, degree and periodic reach the
        /// adaptor's Init in exactly this order, and no weights are involved.
        /// </summary>
        public void Init(I2DPointArray_DG poles, IArrayDouble_DG knots, IArrayInt_DG multiplicities, int degree, bool periodic)
        {
            Idg.Init((poles as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (knots as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (multiplicities as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
                (int)degree,
                periodic);
        }
        /// <summary>
        /// Rational variant: the weights array sits between poles and knots and is forwarded to
        /// Init1. All four arrays must be the concrete wrapper types.
        /// </summary>
        public void Init(I2DPointArray_DG poles, IArrayDouble_DG weights, IArrayDouble_DG knots, IArrayInt_DG multiplicities, int degree, bool periodic)
        {
            Idg.Init1((poles as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (weights as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (knots as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (multiplicities as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
                (int)degree,
                periodic);
        }
        /// <summary>
        /// Sends the degree range degreeMin..degreeMax and the tolerance unchanged. Continuity_DG
        /// crosses as its underlying int, so the enum's numeric values must match the integers the
        /// adaptor expects.
        /// </summary>
        public void InitFromPoints(I2DPointArray_DG points, int degreeMin, int degreeMax, Continuity_DG continuity, double tolerance)
        {
            Idg.InitFromPoints((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                degreeMin,
                degreeMax,
                (int)continuity,
                tolerance);
        }
        /// <summary>
        /// Same as the previous overload, but with an explicit parameters array inserted after the
        /// points, and routed to InitFromPoints1.
        /// </summary>
        public void InitFromPoints(I2DPointArray_DG points, IArrayDouble_DG parameters, int degreeMin, int degreeMax, Continuity_DG continuity, double tolerance)
        {
            Idg.InitFromPoints1((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (parameters as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                degreeMin,
                degreeMax,
                (int)continuity,
                tolerance);
        }
        /// <summary>
        /// Takes three smoothing weights and only a maximum degree, and is routed to
        /// InitFromPoints2. The continuity enum is again passed as its int value.
        /// </summary>
        public void InitFromPoints(I2DPointArray_DG points, double smoothingWeight0, double smoothingWeight1, double smoothingWeight2, int degreeMax, Continuity_DG continuity, double tolerance)
        {
            Idg.InitFromPoints2((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                smoothingWeight0,
                smoothingWeight1,
                smoothingWeight2,
                degreeMax,
                (int)continuity,
                tolerance);
        }
        /// <summary>
        /// Interpolation with no explicit parameters; only the points, periodic flag and tolerance
        /// reach Interpolate.
        /// </summary>
        public void Interpolate(I2DPointArray_DG points, bool periodic, double tolerance)
        {
            Idg.Interpolate((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                periodic,
                tolerance);
        }
        /// <summary>
        /// Adds a caller-supplied parameters array and is routed to Interpolate1. Unlike the
        /// overloads below, a null parameters argument is not accepted here.
        /// </summary>
        public void Interpolate(I2DPointArray_DG points, IArrayDouble_DG parameters, bool periodic, double tolerance)
        {
            Idg.Interpolate1((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (parameters as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
        }
        /// <summary>
        /// Both end tangents are converted with Adaptor.T and sent to Interpolate2, with or without
        /// a parameter array.
        /// </summary>
        public void Interpolate(I2DPointArray_DG points, T2DDg tangentStart, T2DDg tangentEnd, IArrayDouble_DG paramsOrNull, bool periodic, double tolerance)
        {
            // The branch is needed because calling A() on the null result of `paramsOrNull as
            // ArrayDouble_DG` would throw. Passing a literal null instead tells the adaptor that
            // no parameters were given.
            if (paramsOrNull == null)
            {
                Idg.Interpolate2((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                Adaptor.T(tangentStart),
                Adaptor.T(tangentEnd),
                null,
                periodic,
                tolerance);
            }
            else
            {
                Idg.Interpolate2((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                Adaptor.T(tangentStart),
                Adaptor.T(tangentEnd),
                (paramsOrNull as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
            }
        }
        /// <summary>
        /// Per-point tangents come as a point array paired with an ArrayBool_DG of flags, and both
        /// are unwrapped for Interpolate3.
        /// </summary>
        public void Interpolate(I2DPointArray_DG points, I2DPointArray_DG tangents, IArrayBool_DG tangentFlags, IArrayDouble_DG paramsOrNull, bool periodic, double tolerance)
        {
            // As above, a null parameter array is forwarded as null rather than unwrapped, which
            // avoids a NullReferenceException from A().
            if (paramsOrNull == null)
            {
                Idg.Interpolate3((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (tangents as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (tangentFlags as ArrayBool_DG).A() as DGAdaptor.IArrayBool_dg,
                null,
                periodic,
                tolerance);
            }
            else
            {
                Idg.Interpolate3((points as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (tangents as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg,
                (tangentFlags as ArrayBool_DG).A() as DGAdaptor.IArrayBool_dg,
                (paramsOrNull as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
            }
        }
        /// <summary>
        /// The setter makes no check of its own; whatever degree value is given goes straight to
        /// SetDegree.
        /// </summary>
        public int Degree { get { return Idg.GetDegree(); } set { Idg.SetDegree((int)value); } }
        public int GetKnotCount()
        {
            return Idg.GetKnotCount();
        }
        public double GetKnot(int index)
        {
            return Idg.GetKnot(index);
        }
        /// <summary>
        /// Each call wraps the returned adaptor array in a new ArrayDouble_DG, so two calls yield
        /// two distinct wrapper objects.
        /// </summary>
        public IArrayDouble_DG GetKnots()
        {
            return new ArrayDouble_DG(Idg.GetKnots());
        }
        public void SetKnot(int index, double knot)
        {
            Idg.SetKnot(index, knot);
        }
        /// <summary>
        /// The overload with a multiplicity is routed to SetKnot1, which sets the knot value and
        /// its multiplicity in one call.
        /// </summary>
        public void SetKnot(int index, double knot, int multiplicity)
        {
            Idg.SetKnot1(index, knot, multiplicity);
        }
        public void SetKnots(IArrayDouble_DG knots)
        {
            Idg.SetKnots((knots as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg);
        }
        public int GetMultiplicity(int indexKnot)
        {
            return Idg.GetMultiplicity(indexKnot);
        }
        public IArrayInt_DG GetMultiplicities()
        {
            return new ArrayInt_DG(Idg.GetMultiplicities());
        }
        public void SetMultiplicity(int indexKnot, int multiplicity)
        {
            Idg.SetMultiplicity(indexKnot, multiplicity);
        }
        /// <summary>
        /// The two-index form is routed to SetMultiplicity1 and applies one multiplicity to the
        /// knot range indexKnot0..indexKnot1.
        /// </summary>
        public void SetMultiplicity(int indexKnot0, int indexKnot1, int multiplicity)
        {
            Idg.SetMultiplicity1(indexKnot0, indexKnot1, multiplicity);
        }
        public int GetPoleCount()
        {
            return Idg.GetPoleCount();
        }
        /// <summary>
        /// The adaptor's point is converted to T2DDg with Adaptor.C.
        /// </summary>
        public T2DDg GetPole(int index)
        {
            return Adaptor.C(Idg.GetPole(index));
        }
        public I2DPointArray_DG GetPoles()
        {
            return new PointArray2D_DG(Idg.GetPoles());
        }
        public void SetPole(int index, T2DDg pt)
        {
            Idg.SetPole(index, Adaptor.T(pt));
        }
        /// <summary>
        /// Setting a pole together with its weight is routed to SetPole1.
        /// </summary>
        public void SetPole(int index, T2DDg pt, double weight)
        {
            Idg.SetPole1(index,Adaptor.T(pt), weight);
        }
        public double GetWeight(int indexPole)
        {
            return Idg.GetWeight(indexPole);
        }
        public void SetWeight(int indexPole, double weight)
        {
            Idg.SetWeight(indexPole, weight);
        }
        public IArrayDouble_DG GetWeights()
        {
            return new ArrayDouble_DG(Idg.GetWeights());
        }
        public bool IsClosed()
        {
            return Idg.IsClosed();
        }
        public bool IsPeriodic()
        {
            return Idg.IsPeriodic();
        }
        public void SetPeriodic(bool periodic)
        {
            Idg.SetPeriodic(periodic);
        }
        public bool IsRational()
        {
            return Idg.IsRational();
        }
        public T2DDg GetPoint(double u)
        {
            return Adaptor.C(Idg.GetPoint(u));
        }
        /// <summary>
        /// The two adaptor points are created here, handed to GetJet1, and converted into the out
        /// values only after the call returns. The caller therefore sees whatever the adaptor left
        /// in them.
        /// </summary>
        public void GetJet1(double u, out T2DDg pt, out T2DDg v1)
        {
            DGAdaptor.T2D_dg _pt = new DGAdaptor.T2D_dg();
            DGAdaptor.T2D_dg _v1 = new DGAdaptor.T2D_dg();

            Idg.GetJet1(u, _pt, _v1);
            pt = Adaptor.C(_pt);
            v1 = Adaptor.C(_v1);

        }
        /// <summary>
        /// Only the two derivative vectors come back. They are read from fresh adaptor objects
        /// after GetJet2 has run.
        /// </summary>
        public void GetJet2(double u, T2DDg  pt, out T2DDg v1, out T2DDg v2)
        {

            DGAdaptor.T2D_dg _v1 = new DGAdaptor.T2D_dg();
            DGAdaptor.T2D_dg _v2 = new DGAdaptor.T2D_dg();

            Idg.GetJet2(u, Adaptor.T(pt), _v1, _v2);

            v1 = Adaptor.C(_v1);
            v2 = Adaptor.C(_v2);
        }
        /// <summary>
        /// Returns the single value the adaptor computes for order n at u, converted with
        /// Adaptor.C.
        /// </summary>
        public T2DDg GetJetN(double u, int n)
        {
            return Adaptor.C(Idg.GetJetN(u, n));
        }
        /// <summary>
        /// The adaptor's int is cast back to Continuity_DG. A C# enum cast does not validate, so an
        /// integer outside the named members passes through unchanged.
        /// </summary>
        public Continuity_DG GetContinuity()
        {
            return (Continuity_DG)Idg.GetContinuity();
        }
        public double GetEndParameter(bool first)
        {
            return Idg.GetEndParameter(first);
        }
        public T2DDg GetEndPoint(bool first)
        {
            return Adaptor.C(Idg.GetEndPoint(first));
        }
        public void InsertKnot(double u, int multiplicity, double tolerance)
        {
            Idg.InsertKnot(u, multiplicity, tolerance);
        }
        public void InsertKnots(IArrayDouble_DG knots, IArrayInt_DG multiplicities, double tolerance, bool add)
        {
            Idg.InsertKnots((knots as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (multiplicities as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg, tolerance, add);
        }
        public void RemoveKnot(int index, int multiplicity)
        {
            Idg.RemoveKnot(index, multiplicity);
        }
        public void Reverse()
        {
            Idg.Reverse();
        }
        public void SetRange(double min, double max)
        {
            Idg.SetRange(min, max);
        }
        public void NormalizePeriodic(double u)
        {
            Idg.NormalizePeriodic(u);
        }
        public void SetOrigin(int indexKnot)
        {
            Idg.SetOrigin(indexKnot);
        }
        /// <summary>
        /// The adaptor receives both indices by ref and may overwrite them with the pole range it
        /// changed.
        /// </summary>
        public void ModifyPoint(double u, T2DDg pt, int indexPoleFrom, int indexPoleTo, out int firstModifiedPole, out int lastModifiedPole)
        {
            // Both outs must be definitely assigned before they can be passed by ref. If the
            // adaptor leaves them untouched, the caller gets 0 and 0.
            firstModifiedPole = 0;
            lastModifiedPole = 0;
            Idg.ModifyPoint(u, Adaptor.T(pt), indexPoleFrom, indexPoleTo, ref firstModifiedPole, ref lastModifiedPole);
        }
        /// <summary>
        /// The adaptor's return value is handed back as an int without interpretation here.
        /// </summary>
        public int ModifyPointAndTangent(double u, T2DDg pt, T2DDg tangent, double tolerance, int startingCondition, int endingCondition)
        {
            return (int)Idg.ModifyPointAndTangent(u, Adaptor.T(pt), Adaptor.T(tangent), tolerance, startingCondition, endingCondition);
        }
        public int GetEndKnotIndex(bool first)
        {
            return (int)Idg.GetEndKnotIndex(first);
        }
        public IArrayDouble_DG GetKnotSequence()
        {
            return new ArrayDouble_DG(Idg.GetKnotSequence());
        }
        public int GetKnotDistributionType()
        {
            return (int)Idg.GetKnotDistributionType();
        }
        /// <summary>
        /// The adaptor reports through i0 and i1, and withKnotRepetition is forwarded unchanged.
        /// </summary>
        public void FindParameter(double u, double tolerance, out int i0, out int i1, bool withKnotRepetition)
        {
            // These are zeroed because the outs must be assigned before being passed by ref. They
            // stay 0 if the adaptor does not write them.
            i0 = 0;
            i1 = 0;
            Idg.FindParameter(u, tolerance, ref i0, ref i1, withKnotRepetition);
        }
    }
}
