/*
 * Wraps a free-form curve through ICurveFreeForm_dg. Its point data comes back as a new
 * PointArray_DG, and the interpolation degree is read and written directly. The two
 * ConstructFilletedLineStrip overloads return new ArcSpline3DCurve_DG wrappers, one taking a
 * single radius and one an ArrayDouble_DG of radii.
 */
using DGAdaptor;

namespace ELBEZO {
    internal class CurveFreeForm_DG : Unk, ICurveFreeForm_DG{
        public CurveFreeForm_DG(DGAdaptor.IUnk interf) : base(interf) { }

        ICurveFreeForm_dg Idg { get { return m_interface as ICurveFreeForm_dg; } }

        public IPointArray_DG GetData()
        {
            return new PointArray_DG(Idg.GetData());
        }

        public int InterpolationDegree
        {
            get 
            { 
                return Idg.GetInterpolationDegree(); 
            }
            set
            {
                Idg.SetInterpolationDegree(value);
            }
        }

        /// <summary>
        /// The other curve must be a CurveFreeForm_DG; otherwise the as-cast is null and A()
        /// throws.
        /// </summary>
        public void Extend(ICurveFreeForm_DG curve)
        {
            Idg.Extend((curve as CurveFreeForm_DG).A() as ICurveFreeForm_dg);
        }

        public IArcSpline3DCurve_DG ConstructFilletedLineStrip(double radius)
        {
            return new ArcSpline3DCurve_DG(Idg.ConstructFilletedLineStrip(radius));
        }

        public IArcSpline3DCurve_DG ConstructFilletedLineStrip(IArrayDouble_DG radii)
        {
            return new ArcSpline3DCurve_DG(Idg.ConstructFilletedLineStrip1((radii as ArrayDouble_DG).A() as IArrayDouble_dg));
        }
    }
}
