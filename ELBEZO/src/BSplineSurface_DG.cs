/*
 * Wraps a B-spline surface adaptor, DGAdaptor.IBSplineSurface_dg, held by the Unk base and
 * forwards each member to it. Parameter pairs go in as T2DDg through Adaptor.T, and points,
 * vectors and sizes come back through Adaptor.C. Pole and weight matrices are unwrapped with A()
 * on the way in, or wrapped in new PointMatrix_DG and Matrix_DG objects on the way out. Knot data
 * is given per direction as separate U and V arrays, each with its own degree and periodic flag.
 * Queries such as iso-curves and one-direction spline data return new Curve_DG and
 * PartialSplineProps_DG wrappers.
 */
namespace ELBEZO
{
    /// <summary>
    /// Matrices and arrays must be the concrete PointMatrix_DG, Matrix_DG, ArrayDouble_DG and
    /// ArrayInt_DG types, because the `as` casts followed by A() throw for anything else.
    /// </summary>
    internal class BSplineSurface_DG : Unk, IBSplineSurface_DG
    {
        public BSplineSurface_DG(DGAdaptor.IUnk interf) : base(interf)
        { }

        /// <summary>
        /// The inherited m_interface is cast on each access, giving null if it is not a surface
        /// interface.
        /// </summary>
        private DGAdaptor.IBSplineSurface_dg Idg { get { return m_interface as DGAdaptor.IBSplineSurface_dg; } }
        /// <summary>
        /// The argument order is fixed: poles, knotsU, knotsV, multiplicitiesU, multiplicitiesV,
        /// then both degrees and both periodic flags. Swapped U and V arguments reach the adaptor
        /// swapped.
        /// </summary>
        public void Init(IPointMatrix_DG poles, IArrayDouble_DG knotsU, IArrayDouble_DG knotsV, IArrayInt_DG multiplicitiesU, IArrayInt_DG multiplicitiesV,
            int degreeU, int degreeV, bool periodicU, bool periodicV)
        {
            Idg.Init((poles as PointMatrix_DG).A() as DGAdaptor.IPointMatrix_dg,
             (knotsU as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
             (knotsV as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
             (multiplicitiesU as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
             (multiplicitiesV as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
             degreeU, degreeV, periodicU, periodicV);
        }
        /// <summary>
        /// Weighted form: a Matrix_DG of weights follows the poles, and the call goes to Init1.
        /// </summary>
        public void Init(IPointMatrix_DG poles, IMatrix_DG weights, IArrayDouble_DG knotsU, IArrayDouble_DG knotsV, IArrayInt_DG multiplicitiesU, IArrayInt_DG multiplicitiesV,
            int degreeU, int degreeV, bool periodicU, bool periodicV)
        {
            Idg.Init1((poles as PointMatrix_DG).A() as DGAdaptor.IPointMatrix_dg,
            (weights as Matrix_DG).A() as DGAdaptor.IMatrix_dg,
             (knotsU as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
             (knotsV as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
             (multiplicitiesU as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
             (multiplicitiesV as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
             degreeU, degreeV, periodicU, periodicV);
       }
        /// <summary>
        /// The flag u is forwarded unchanged, and the result is wrapped in a new
        /// PartialSplineProps_DG.
        /// </summary>
        public IPartialSplineProps_DG GetAxialSplineProps(bool u)
        {
            return new PartialSplineProps_DG(Idg.GetAxialSplineProps(u));
        }
        /// <summary>
        /// The adaptor's size pair is converted to PairIntDg.
        /// </summary>
        public PairIntDg GetPoleMatrixSize()
        {
            return Adaptor.C(Idg.GetPoleMatrixSize());
        }
         
        /// <summary>
        /// Indices are given U first, then V.
        /// </summary>
        public PointDg GetPole(int indexU, int indexV)
        {
            return Adaptor.C(Idg.GetPole(indexU, indexV));
        }
        public void SetPole(int indexU, int indexV, PointDg point)
        {
            Idg.SetPole(indexU, indexV, Adaptor.T(point));
        }
        /// <summary>
        /// Pole and weight are set together through SetPole1.
        /// </summary>
        public void SetPole(int indexU, int indexV, PointDg point, double weight)
        {
            Idg.SetPole1(indexU, indexV, Adaptor.T(point), weight);
        }
        public IPointMatrix_DG GetPoles()
        {
            return new PointMatrix_DG(Idg.GetPoles());
        }
        public double GetWeight(int indexU, int indexV)
        {
            return Idg.GetWeight(indexU, indexV);
        }
        public void SetWeight(int indexU, int indexV, double weight)
        {
            Idg.SetWeight(indexU, indexV, weight);
        }
        public IMatrix_DG GetWeights()
        {
            return new Matrix_DG(Idg.GetWeights());
        }
        /// <summary>
        /// uv is converted with Adaptor.T before evaluation, and the point is converted back with
        /// Adaptor.C.
        /// </summary>
        public PointDg GetPoint(T2DDg uv)
        {
            return Adaptor.C(Idg.GetPoint(Adaptor.T(uv)));
        }
        public VectDg GetNormal(T2DDg uv)
        {
            return Adaptor.C(Idg.GetNormal(Adaptor.T(uv)));
        }
        /// <summary>
        /// Three empty adaptor objects are filled by GetJet1, and the results are converted after
        /// it returns.
        /// </summary>
        public void GetJet1(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v)
        {
            DGAdaptor.Point_dg _p = new DGAdaptor.Point_dg();
            DGAdaptor.Vect_dg _d1u = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg _d1v = new DGAdaptor.Vect_dg();
            Idg.GetJet1(Adaptor.T(uv), _p, _d1u, _d1v);
            point = Adaptor.C(_p);
            d1u = Adaptor.C(_d1u);
            d1v = Adaptor.C(_d1v);
        }
        /// <summary>
        /// Six adaptor objects are passed in the order point, d1u, d1v, d2u, d2v, d2uv, and each is
        /// converted back after the call.
        /// </summary>
        public void GetJet2(T2DDg uv,  out PointDg point, out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv)
        {
            DGAdaptor.Point_dg _p = new DGAdaptor.Point_dg();
            DGAdaptor.Vect_dg _d1u = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg _d1v = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg _d2u = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg _d2v = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg _d2uv = new DGAdaptor.Vect_dg();
            Idg.GetJet2(Adaptor.T(uv), _p, _d1u, _d1v, _d2u, _d2v, _d2uv);
            point = Adaptor.C(_p);
            d1u = Adaptor.C(_d1u);
            d1v = Adaptor.C(_d1v);
            d2u = Adaptor.C(_d2u);
            d2v = Adaptor.C(_d2v);
            d2uv = Adaptor.C(_d2uv);
        }
        /// <summary>
        /// Separate orders Nu and Nv are forwarded for the two parameter directions.
        /// </summary>
        public VectDg GetJetN(T2DDg uv, int Nu, int Nv)
        {
            return Adaptor.C(Idg.GetJetN(Adaptor.T(uv), Nu, Nv));
        }
        /// <summary>
        /// The adaptor's iso-curve is wrapped in a new Curve_DG on every call.
        /// </summary>
        public ICurve_DG GetIsoCurve(bool u, double paramAt)
        {
            return new Curve_DG(Idg.GetIsoCurve(u, paramAt));
        }
        /// <summary>
        /// The pole index ranges firstIndexU..lastIndexU and firstIndexV..lastIndexV go to the
        /// adaptor together with the target point.
        /// </summary>
        public void ModifyPoint(T2DDg uv, PointDg point, int firstIndexU, int lastIndexU, int firstIndexV, int lastIndexV)
        {
            Idg.ModifyPoint(Adaptor.T(uv), Adaptor.T(point), firstIndexU, lastIndexU, firstIndexV, lastIndexV);
        }
        /// <summary>
        /// Only the adaptor changes, since no U or V data is cached in this class.
        /// </summary>
        public void SwapUV()
        {
            Idg.SwapUV();
        }
    
    }
}
