/*
 * Wraps an adaptor-side UV surface object as IUVSurface_DG. Each public member ends in one call on
 * Idg, which is the interface held by the Unk base seen as IUVSurface_dg. Value arguments go out
 * through Adaptor.T, and wrapper arguments are unwrapped with A(). Results come back through
 * Adaptor.C, or inside new Curve_DG, Curve2d_DG, CurveArray_DG, PointArray_DG, PointArray2D_DG or
 * Frame_DG wrappers. The class keeps no state of its own, so every query goes straight to the
 * adaptor.
 */
using System;


namespace ELBEZO
{
    class UVSurface_DG : Unk,IUVSurface_DG
    {
        public UVSurface_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        /// <summary>
        /// m_interface is cast again on every access. If the wrapped object is not an
        /// IUVSurface_dg, the as-cast gives null, and every member then throws
        /// NullReferenceException on its first Idg call.
        /// </summary>
        private DGAdaptor.IUVSurface_dg Idg
        {
            get
            {
                return m_interface as DGAdaptor.IUVSurface_dg;
            }
        }

        public ESurfaceType_DG GetSurfaceType()
        {
            // This is a plain numeric cast, so the adaptor's surface-type codes must match the
            // ESurfaceType_DG values one for one.
            return (ESurfaceType_DG) Idg.GetSurfaceType();
        }
        public void GetParameterRange(Boolean u, out double min, out double max)
        {
            // min and max are out parameters and start unassigned. C# requires a variable to be
            // assigned before it is passed by ref, so both are zeroed first and then hold whatever
            // the adaptor writes.
            min = 0;
            max = 0;
            Idg.GetParameterRange(u, ref  min, ref  max);
        }
        public RectangleDg GetRanges()
        {
            return Adaptor.C(Idg.GetRanges());
        }
        public Boolean IsClosed(Boolean u)
        {
            return Idg.IsClosed(u);
        }
        public Boolean IsPeriodic(Boolean u)
        {
            return Idg.IsPeriodic(u);
        }
        public double GetPeriod(Boolean u)
        {
            return Idg.GetPeriod(u);
        }
        public ICurve_DG GetIsometricCurve(Boolean u, double parameterAt)
        {
            return new Curve_DG(Idg.GetIsometricCurve(u, parameterAt));
        }
        public PointDg GetPoint(T2DDg uv)
        {
            return Adaptor.C(Idg.GetPoint(Adaptor.T(uv)));
        }
        public VectDg GetNormal(T2DDg uv)
        {
            return Adaptor.C(Idg.GetNormal(Adaptor.T(uv)));
        }
        public VectDg GetTangent(T2DDg uv, Boolean inUDirection)
        {
            return Adaptor.C(Idg.GetTangent(Adaptor.T(uv), inUDirection));
        }
        public void GetJet1(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v)
        {
            // Empty adaptor point and vector objects are handed to GetJet1 as result holders and
            // read back afterwards. The outputs are matched by position: p0 becomes point, v0
            // becomes d1u and v1 becomes d1v.
            DGAdaptor.Point_dg p0 = new DGAdaptor.Point_dg();
            DGAdaptor.Vect_dg v0 = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg v1 = new DGAdaptor.Vect_dg();
            Idg.GetJet1(Adaptor.T(uv), p0, v0, v1);
            point = Adaptor.C(p0);
            d1u = Adaptor.C(v0);
            d1v = Adaptor.C(v1);
        }
        public void GetJet2(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv)
        {
            DGAdaptor.Point_dg p0 = new DGAdaptor.Point_dg();
            DGAdaptor.Vect_dg v0 = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg v1 = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg v2 = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg v3 = new DGAdaptor.Vect_dg();
            DGAdaptor.Vect_dg v4 = new DGAdaptor.Vect_dg();
            // The argument order fixes the meaning, so v2, v3 and v4 are returned as d2u, d2v and
            // d2uv.
            Idg.GetJet2(Adaptor.T(uv), p0, v0, v1, v2, v3, v4);
            point = Adaptor.C(p0);
            d1u = Adaptor.C(v0);
            d1v = Adaptor.C(v1);
            d2u = Adaptor.C(v2);
            d2v = Adaptor.C(v3);
            d2uv = Adaptor.C(v4);
        }
        public VectDg GetJetN(T2DDg uv, int Nu, int Nv)
        {
            return Adaptor.C(Idg.GetJetN(Adaptor.T(uv), Nu, Nv));
        }
        public T2DDg GetPointUV(PointDg point)
        {
            return Adaptor.C(Idg.GetPointUV(Adaptor.T(point)));
        }
        public I2DPointArray_DG GetNearestPoints(PointDg point)
        {
            return new PointArray2D_DG(Idg.GetNearestPoints(Adaptor.T(point)));
        }
        public ICurve2d_DG GetCurveUV(ICurve_DG curve)
        {
            // curve must be a Curve_DG. For any other ICurve_DG the as-cast gives null and A()
            // throws NullReferenceException. The curve and surface arguments of the methods below
            // have the same requirement.
            return new Curve2d_DG(Idg.GetCurveUV((curve as Curve_DG).A() as DGAdaptor.ICurve_dg));
        }
        public ICurve2d_DG GetCurveUV(ICurve_DG curve, double parameterFrom, double parameterTo)
        {
            // The ranged form calls the adaptor's GetCurveUV1 and passes both parameters
            // unchanged.
            return new Curve2d_DG(Idg.GetCurveUV1((curve as Curve_DG).A() as DGAdaptor.ICurve_dg, parameterFrom, parameterTo));
        }

        public ICurveArray_DG GetSurfaceIntersection(IUVSurface_DG surface)
        {
            return new CurveArray_DG(Idg.GetSurfaceIntersection((surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg));
        }
        public void GetCurveIntersection(ICurve_DG curve, out IPointArray_DG points, out IPointArray_DG pars, out ICurveArray_DG segments, out I2DPointArray_DG segmentParams)
        {
            // The four results arrive through ref locals that start as null. Each one is wrapped
            // in a new array object exactly as the adaptor returns it, with no null check.
            DGAdaptor.IPointArray_dg p0 = null;
            DGAdaptor.IPointArray_dg p1 = null;
            DGAdaptor.ICurveArray_dg c0 = null;
            DGAdaptor.I2DPointArray_dg a0 = null;
            Idg.GetCurveIntersection((curve as Curve_DG).A() as DGAdaptor.ICurve_dg, ref p0, ref p1, ref c0, ref a0);
            points = new PointArray_DG(p0);
            pars = new PointArray_DG(p1);
            segments = new CurveArray_DG(c0);
            segmentParams = new PointArray2D_DG(a0);
        }
        public ICurve_DG GetCurveProjection(ICurve_DG curve)
        {
            return new Curve_DG(Idg.GetCurveProjection((curve as Curve_DG).A() as DGAdaptor.ICurve_dg));
        }
        public ICurve2d_DG GetCurveUVProjection(ICurve_DG curve)
        {
            return new Curve2d_DG(Idg.GetCurveUVProjection((curve as Curve_DG).A() as DGAdaptor.ICurve_dg));
        }
        public T2DDg GetRatiosAt(T2DDg uv)
        {
            return Adaptor.C(Idg.GetRatiosAt(Adaptor.T(uv)));
        }
        public T2DDg GetParametersAtRatios(T2DDg ratios)
        {
            return Adaptor.C(Idg.GetParametersAtRatios(Adaptor.T(ratios)));
        }
        public PointVsSurfaceLocation_DG GetPointLocation(PointDg point)
        {
            // The tolerance defaults to 1e-10, the same value Line2DDg uses for its default
            // tolerances.
            return GetPointLocation(point, 1e-10);
        }
        public PointVsSurfaceLocation_DG GetPointLocation(PointDg point, double tolerance)
        {
            return (PointVsSurfaceLocation_DG) Idg.GetPointLocation(Adaptor.T(point), tolerance);
        }
        public CurveVsSurfaceLocation_DG GetCurveLocation(ICurve_DG curve, double tolerance, int algorithm)
        {
            return (CurveVsSurfaceLocation_DG) Idg.GetCurveLocation((curve as Curve_DG).A() as DGAdaptor.ICurve_dg, tolerance, algorithm);
        }
        public SurfaceVsSurfaceLocation_DG GetSurfaceLocation(IUVSurface_DG surface, double tolerance, int algorithm)
        {
            return (SurfaceVsSurfaceLocation_DG) Idg.GetSurfaceLocation((surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, tolerance, algorithm);
        }
        public IFrame_DG GetUVAlignedFrame(T2DDg uv)
        {
            return new Frame_DG(Idg.GetUVAlignedFrame(Adaptor.T(uv)));
        }
    }
}
