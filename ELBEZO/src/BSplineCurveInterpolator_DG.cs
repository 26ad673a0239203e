/*
 * Wraps an adaptor curve interpolator. Init supplies the points (optionally with parameters), a
 * periodic flag and a tolerance, and InitEx adds either two end tangents or per-point tangents
 * with integer flags. Build returns the adaptor's result wrapped as a new BSplineCurve_DG.
 */
namespace ELBEZO
{

    /// <summary>
    /// Inputs must be the concrete PointArray_DG, ArrayDouble_DG and ArrayInt_DG types, because the
    /// `as` casts followed by A() throw for anything else.
    /// </summary>
    class BSplineCurveInterpolator_DG : Unk, IBSplineCurveInterpolator_DG
    {
        public BSplineCurveInterpolator_DG(DGAdaptor.IUnk interf):base(interf)
        { }

        /// <summary>
        /// The inherited m_interface is cast on every access, and this yields null if it is not an
        /// interpolator.
        /// </summary>
        private DGAdaptor.IBSplineCurveInterpolator_dg Idg { get { return m_interface as DGAdaptor.IBSplineCurveInterpolator_dg; } }
        public void Init(IPointArray_DG points, bool periodic, double tolerance)
        {
            Idg.Init((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg, periodic, tolerance);
        }
        public void Init(IPointArray_DG points, IArrayDouble_DG parameters, bool periodic, double tolerance)
        {
            Idg.Init1((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                (parameters as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg,
                periodic,
                tolerance);
        }
        public void InitEx(VectDg initialTangent, VectDg finalTangent, bool scale)
        {
            Idg.InitEx(Adaptor.T(initialTangent), Adaptor.T(finalTangent), scale);
        }
        /// <summary>
        /// Tangent flags here are an ArrayInt_DG, whereas BSplineCurve_DG.Interpolate takes an
        /// ArrayBool_DG for the same role.
        /// </summary>
        public void InitEx(IPointArray_DG tangents, IArrayInt_DG tangentFlags, bool scale)
        {
            Idg.InitEx1((tangents as PointArray_DG).A() as DGAdaptor.IPointArray_dg,
                 (tangentFlags as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg,
                 scale);
        }
        /// <summary>
        /// Every call wraps the adaptor's result in a new BSplineCurve_DG. A result that is not
        /// IUnk reaches the constructor as null.
        /// </summary>
        public IBSplineCurve_DG Build()
        {
            return new BSplineCurve_DG(Idg.Build() as DGAdaptor.IUnk);
        }

    }
}
