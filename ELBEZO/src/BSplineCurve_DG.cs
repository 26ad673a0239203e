/*
 * Exposes a three-dimensional B-spline curve by forwarding each member to the
 * DGAdaptor.IBSplineCurve_dg object held in the Unk base. It mirrors the planar wrapper but uses
 * PointDg poles and VectDg tangents and derivatives. Wrapper inputs are unwrapped with A(),
 * geometry crosses inbound through Adaptor.T and outbound through Adaptor.C, and arrays from
 * getters are wrapped in new wrapper objects. Compared with the planar class it adds a
 * checkRational flag on the weighted Init, a scale flag on tangent interpolation, an add flag on
 * single-knot insertion, a parameter-based SetOrigin and a Periodic property.
 */
using System;

namespace ELBEZO
{
    /// <summary>
    /// Every array argument must be the concrete PointArray_DG, ArrayDouble_DG, ArrayInt_DG or
    /// ArrayBool_DG type. Otherwise the `as` cast gives null and the A() call on it throws
    /// NullReferenceException.
    /// </summary>
    internal class BSplineCurve_DG : Unk, IBSplineCurve_DG
    {
        public BSplineCurve_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        /// <summary>
        /// Re-cast from the inherited m_interface on each use; it is null when that object is not
        /// an IBSplineCurve_dg, and then each forwarding call fails.
        /// </summary>
        private DGAdaptor.IBSplineCurve_dg Idg
        {
            get { return m_interface as DGAdaptor.IBSplineCurve_dg; }
        }

        /// <summary>
        /// Non-rational form: poles, knots, multiplicities, degree and periodic go to Init in this
        /// order.
        /// </summary>
        public void Init(IPointArray_DG poles, IArrayDouble_DG knots, IArrayInt_DG multiplicities, int degree, bool periodic)
        {
            Idg.Init((poles as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (knots as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (multiplicities as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
                degree,
                periodic);
        }

        /// <summary>
        /// Rational form routed to Init1. The weights follow the poles, and checkRational is
        /// forwarded as the final argument.
        /// </summary>
        public void Init(IPointArray_DG poles, IArrayDouble_DG weights, IArrayDouble_DG knots, IArrayInt_DG multiplicities, int degree, bool periodic, bool checkRational)
        {
            Idg.Init1((poles as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (weights as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (knots as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                (multiplicities as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
                degree,
                periodic,
                checkRational);
        }

        /// <summary>
        /// Continuity_DG is sent as its underlying int, so the two sides must agree on those
        /// numeric values.
        /// </summary>
        public void InitFromPoints(IPointArray_DG points, int degreeMin, int degreeMax, Continuity_DG continuity, double tolerance)
        {
            Idg.InitFromPoints((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                degreeMin,
                degreeMax,
                (int)continuity,
                tolerance);
        }

        /// <summary>
        /// Identical to the overload above except that an explicit parameters array follows the
        /// points, and the call goes to InitFromPoints1.
        /// </summary>
        public void InitFromPoints(IPointArray_DG points, IArrayDouble_DG parameters, int degreeMin, int degreeMax, Continuity_DG continuity, double tolerance)
        {
            Idg.InitFromPoints1((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                 (parameters as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                degreeMin,
                degreeMax,
                (int)continuity,
                tolerance);
        }

        /// <summary>
        /// Three smoothing weights and a maximum degree, with no minimum degree, are sent to
        /// InitFromPoints2.
        /// </summary>
        public void InitFromPoints(IPointArray_DG points, double smoothingWeight0, double smoothingWeight1, double smoothingWeight2, int degreeMax, Continuity_DG continuity, double tolerance)
        {
            Idg.InitFromPoints2((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                smoothingWeight0,
                smoothingWeight1,
                smoothingWeight2,
                degreeMax,
                (int)continuity,
                tolerance);
        }

        /// <summary>
        /// Interpolation from the points alone, with the adaptor's Interpolate given only the
        /// periodic flag and tolerance.
        /// </summary>
        public void Interpolate(IPointArray_DG points, bool periodic, double tolerance)
        {
            Idg.Interpolate((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                periodic,
                tolerance);
        }

        /// <summary>
        /// Caller-chosen parameters are unwrapped for Interpolate1, and a null array here would
        /// throw.
        /// </summary>
        public void Interpolate(IPointArray_DG points, IArrayDouble_DG parameters, bool periodic, double tolerance)
        {
            Idg.Interpolate1((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (parameters as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
        }

        /// <summary>
        /// The end tangents are converted with Adaptor.T, and the scale flag sits between them and
        /// the parameter array in the Interpolate2 call.
        /// </summary>
        public void Interpolate(IPointArray_DG points, VectDg tangentStart, VectDg tangentEnd, bool scale, IArrayDouble_DG paramsOrNull, bool periodic, double tolerance)
        {
            // Without this check, A() would be called on null. A literal null is forwarded
            // instead, so the adaptor receives no parameters.
            if (paramsOrNull == null)
            {
                Idg.Interpolate2((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                Adaptor.T(tangentStart),
                Adaptor.T(tangentEnd),
                scale,
                null,
                periodic,
                tolerance);
            }
            else
            {
                Idg.Interpolate2((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                Adaptor.T(tangentStart),
                Adaptor.T(tangentEnd),
                scale,
                (paramsOrNull as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
            }
        }

        /// <summary>
        /// Per-point tangents come with an ArrayBool_DG of flags, followed by the scale flag, and
        /// are routed to Interpolate3.
        /// </summary>
        public void Interpolate(IPointArray_DG points, IPointArray_DG tangents, IArrayBool_DG tangentFlags, bool scale, IArrayDouble_DG paramsOrNull, bool periodic, double tolerance)
        {
            // A null parameter array is sent as null rather than unwrapped, for the same reason as
            // in the end-tangent overload.
            if (paramsOrNull == null)
            {
                Idg.Interpolate3((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (tangents as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (tangentFlags as ArrayBool_DG).A() as DGAdaptor.IArrayBool_dg,
                scale,
                null,
                periodic,
                tolerance);
            }
            else
            {
                Idg.Interpolate3((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (tangents as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (tangentFlags as ArrayBool_DG).A() as DGAdaptor.IArrayBool_dg,
                scale,
                (paramsOrNull as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
            }
        }

        /// <summary>
        /// A property over GetDegree and SetDegree; no range check is made on this side.
        /// </summary>
        public int Degree
        {
            get { return Idg.GetDegree(); }
            set { Idg.SetDegree(value); }
        }

        public int GetKnotCount()
        {
            return Idg.GetKnotCount();
        }

        public double GetKnot(int index)
        {
            return Idg.GetKnot(index);
        }

        /// <summary>
        /// A new ArrayDouble_DG wrapper is created around the adaptor array on every call.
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
        /// The multiplicity overload goes to SetKnot1 and changes value and multiplicity together.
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
        /// Applies one multiplicity across the knot indices indexKnot0..indexKnot1 through
        /// SetMultiplicity1.
        /// </summary>
        public void SetMultiplicity(int indexKnot0, int indexKnot1, int multiplicity)
        {
            Idg.SetMultiplicity1(indexKnot0, indexKnot1, multiplicity);
        }

        public int GetPoleCount()
        {
            return Idg.GetPoleCount();
        }

        public PointDg GetPole(int index)
        {
            return Adaptor.C(Idg.GetPole(index));
        }

        /// <summary>
        /// Each call returns a fresh PointArray_DG around the adaptor's pole array.
        /// </summary>
        public IPointArray_DG GetPoles()
        {
            return new PointArray_DG(Idg.GetPoles());
        }

        public void SetPole(int index, PointDg pt)
        {
            Idg.SetPole(index, Adaptor.T(pt));
        }

        /// <summary>
        /// Pole and weight are set in a single SetPole1 call.
        /// </summary>
        public void SetPole(int index, PointDg pt, double weight)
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

        /// <summary>
        /// Combines the adaptor's IsPeriodic and SetPeriodic into one property, where the planar
        /// class keeps them as separate methods.
        /// </summary>
        public bool Periodic
        {
            get { return Idg.IsPeriodic(); }
            set { Idg.SetPeriodic(value); }
        }

        public bool IsRational()
        {
            return Idg.IsRational();
        }

        public PointDg GetPoint(double u)
        {
            return Adaptor.C(Idg.GetPoint(u));
        }

        /// <summary>
        /// The adaptor objects are created empty, handed to GetJet1, and converted with Adaptor.C
        /// only after it returns.
        /// </summary>
        public void GetJet1(double u, out PointDg pt, out VectDg v1)
        {
            DGAdaptor.Point_dg _pt = new DGAdaptor.Point_dg();
            DGAdaptor.Vect_dg _v1 = new DGAdaptor.Vect_dg();

            Idg.GetJet1(u, _pt, _v1);
            pt = Adaptor.C(_pt);
            v1 = Adaptor.C(_v1);


        }

        /// <summary>
        /// All three values are outputs here. Point, first and second vectors are read back from
        /// fresh adaptor objects after GetJet2.
        /// </summary>
        public void GetJet2(double u, out PointDg pt, out VectDg v1, out VectDg v2)
        {
            DGAdaptor.Point_dg _pt = new DGAdaptor.Point_dg();
            DGAdaptor.Vect_dg _v1 = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg _v2 = new DGAdaptor.Vect_dg();
            Idg.GetJet2(u, _pt, _v1, _v2);
            pt = Adaptor.C(_pt);
            v1 = Adaptor.C(_v1);
            v2 = Adaptor.C(_v2);
        }

        /// <summary>
        /// The order-n value at u comes back as a VectDg.
        /// </summary>
        public VectDg GetJetN(double u, int n)
        {
            return Adaptor.C(Idg.GetJetN(u, n));
        }

        /// <summary>
        /// The int from the adaptor is cast to Continuity_DG without any range check.
        /// </summary>
        public Continuity_DG GetContinuity()
        {
            return (Continuity_DG)Idg.GetContinuity();
        }

        public double GetEndParameter(bool first)
        {
            return Idg.GetEndParameter(first);
        }

        public PointDg GetEndPoint(bool first)
        {
            return Adaptor.C(Idg.GetEndPoint(first));
        }

        /// <summary>
        /// The add flag, absent from the planar InsertKnot, is forwarded unchanged with the
        /// multiplicity and tolerance.
        /// </summary>
        public void InsertKnot(double u, int multiplicity, double tolerance, bool add)
        {
            Idg.InsertKnot(u, multiplicity, tolerance, add);
        }

        /// <summary>
        /// Parallel knots and multiplicities arrays are unwrapped and sent with tolerance and add.
        /// </summary>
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

        /// <summary>
        /// This form picks the new origin by knot index.
        /// </summary>
        public void SetOrigin(int indexKnot)
        {
            Idg.SetOrigin(indexKnot);
        }

        /// <summary>
        /// This form picks the origin by parameter value and tolerance, and is routed to
        /// SetOrigin1.
        /// </summary>
        public void SetOrigin(double u, double tolerance)
        {
            Idg.SetOrigin1(u, tolerance);
        }

        /// <summary>
        /// The pole range that was actually changed is reported back through the two ref arguments.
        /// </summary>
        public void ModifyPoint(double u, PointDg pt, int indexPoleFrom, int indexPoleTo, out int firstModifiedPole, out int lastModifiedPole)
        {
            // The outs are initialised to 0 so they can be passed by ref; that value survives if
            // the adaptor does not assign them.
            firstModifiedPole = 0;
            lastModifiedPole = 0;
            Idg.ModifyPoint(u, Adaptor.T(pt), indexPoleFrom, indexPoleTo, ref firstModifiedPole, ref lastModifiedPole);
        }

        /// <summary>
        /// The adaptor's int result is returned as is, with no cast needed here.
        /// </summary>
        public int ModifyPointAndTangent(double u, PointDg pt, VectDg tangent, double tolerance, int startingCondition, int endingCondition)
        {
            return Idg.ModifyPointAndTangent(u, Adaptor.T(pt), Adaptor.T(tangent), tolerance, startingCondition, endingCondition);
        }

        public int GetEndKnotIndex(bool first)
        {
            return Idg.GetEndKnotIndex(first);
        }

        public IArrayDouble_DG GetKnotSequence()
        {
            return new ArrayDouble_DG(Idg.GetKnotSequence());
        }

        public int GetKnotDistributionType()
        {
            return Idg.GetKnotDistributionType();
        }

        /// <summary>
        /// i0 and i1 are filled by the adaptor, and withKnotRepetition passes through unchanged.
        /// </summary>
        public void FindParameter(double u, double tolerance, out int i0, out int i1, bool withKnotRepetition)
        {
            // Both are zeroed to satisfy definite assignment before the by-ref call.
            i0 = 0;
            i1 = 0;
            Idg.FindParameter(u, tolerance, ref i0, ref i1, withKnotRepetition);
        }
    }
}
