/*
 * Wraps a curve in the plane behind ICurve2d_DG and forwards evaluation, length, parameter,
 * location and intersection queries to ICurve2d_dg. Points cross with Adaptor.T and Adaptor.C. Out
 * results are created or null-initialised here, filled by the adaptor by ref or by argument, and
 * then converted or wrapped before returning. The other curve in GetIntersection must be a
 * Curve2d_DG so its A() handle can be passed down.
 */
using DGAdaptor;

namespace ELBEZO {
    internal class Curve2d_DG : Unk, ICurve2d_DG {
        public Curve2d_DG(DGAdaptor.IUnk interf) : base(interf) { }

        ICurve2d_dg Idg { get { return m_interface as ICurve2d_dg; } }

        /// <summary>
        /// Reads go through GetParameterRange1 and are converted with Adaptor.C. Writes split the
        /// RangeDg into Min and Max for SetParameterRange, the same call the method below makes.
        /// </summary>
        public RangeDg ParameterRange
        {
            get
            {
                return 
                  Adaptor.C(Idg.GetParameterRange1());
            }
            set 
            { 
                Idg.SetParameterRange(value.Min, value.Max); 
            }
        }

        /// <summary>
        /// Both outs are set to 0 first because C# requires a ref argument to be definitely
        /// assigned; the adaptor then overwrites them.
        /// </summary>
        public void GetParameterRange(out double min, out double max)
        {
            min = 0;
            max = 0;
            Idg.GetParameterRange(ref min, ref max);
        }
        
        public void SetParameterRange(double min, double max)
        {
            Idg.SetParameterRange(min, max);
        }
        
        public bool IsFiniteParameterRange()
        {
            return Idg.IsFiniteParameterRange();
        }
        
        public bool IsClosed()
        {
            return Idg.IsClosed();
        }

        public bool IsPeriodic()
        {
            return Idg.IsPeriodic();
        }

        public double GetPeriod()
        {
            return Idg.GetPeriod();
        }

        public T2DDg GetPoint(double u)
        {
            return Adaptor.C(Idg.GetPoint(u));
        }

        public T2DDg GetPointAtRatio(double ratio)
        {
            return Adaptor.C(Idg.GetPointAtRatio(ratio));
        }

        public T2DDg GetTangent(double u)
        {
            return Adaptor.C(Idg.GetTangent(u));
        }

        public T2DDg GetEndPoint(int end)
        {
            return Adaptor.C(Idg.GetEndPoint(end));
        }

        public bool SlideEndPoint(int end, T2DDg point)
        {
            return Idg.SlideEndPoint(end, Adaptor.T(point));
        }

        /// <summary>
        /// An empty T2D_dg is created for the adaptor to fill. The returned double is the curve
        /// parameter of the nearest point; the point itself comes back converted through
        /// pointNearest.
        /// </summary>
        public double GetNearestPoint(T2DDg point, out T2DDg pointNearest)
        {
            T2D_dg pt = new T2D_dg();
            double u = Idg.GetNearestPoint(Adaptor.T(point), pt);
            pointNearest = Adaptor.C(pt);
            return u;
        }

        public PointVs2dCurveLocation_DG GetPointLocation(T2DDg point)
        {
            // Defaults the tolerance to 1.0e-10 and delegates to the two-argument overload.
            return GetPointLocation(point, 1.0e-10);
        }

        public PointVs2dCurveLocation_DG GetPointLocation(T2DDg point, double tolerance)
        {
            // The adaptor's integer result is cast to the enum without validation, so a value
            // outside the enum stays as an unnamed member.
            return (PointVs2dCurveLocation_DG)
                (Idg.GetPointLocation(Adaptor.T(point), tolerance));
        }

        public double GetLength()
        {
            return Idg.GetLength();
        }

        public double GetLengthAt(double u)
        {
            return Idg.GetLengthAt(u);
        }

        public double GetParameterAtLength(double length)
        {
            return Idg.GetParameterAtLength(length);
        }

        public double GetParameterAtRatio(double ratio)
        {
            return Idg.GetParameterAtRatio(ratio);
        }

        public double GetRatioAt(double u)
        {
            return Idg.GetRatioAt(u);
        }

        /// <summary>
        /// The arrays start as null and the tangency flag as false so they can be passed by ref.
        /// Whatever the adaptor leaves in the arrays, null included, is wrapped in new
        /// ArrayDouble_DG objects. The returned count is the adaptor's.
        /// </summary>
        public int GetIntersection(ICurve2d_DG curve, double tolerance, out IArrayDouble_DG paramsThis, out IArrayDouble_DG paramsCurve, out bool haveTangentialIntersection)
        {
            haveTangentialIntersection = false;
            IArrayDouble_dg thisArray = null;
            IArrayDouble_dg curveArray = null;
            int count = 
              Idg.GetIntersection((curve as Curve2d_DG).A() as ICurve2d_dg, tolerance, ref thisArray, ref curveArray, ref haveTangentialIntersection);
            paramsThis = new ArrayDouble_DG(thisArray);
            paramsCurve = new ArrayDouble_DG(curveArray);
            return count;
        }

        /// <summary>
        /// Follows the same flow with parameter sets and a flag array, wrapped in SetR1_DG and
        /// ArrayBool_DG. The bool result comes from GetIntersection1.
        /// </summary>
        public bool GetIntersection(ICurve2d_DG curve, double tolerance, out ISetR1_DG paramsThis, out ISetR1_DG paramsCurve, out IArrayBool_DG flagsTangential)
        {
            ISetR1_dg thisArray = null;
            ISetR1_dg curveArray = null;
            IArrayBool_dg f = null;
            bool ret = 
              Idg.GetIntersection1((curve as Curve2d_DG).A() as ICurve2d_dg, tolerance, ref thisArray, ref curveArray, ref f);
            paramsThis = new SetR1_DG(thisArray);
            paramsCurve = new SetR1_DG(curveArray);
            flagsTangential = new ArrayBool_DG(f);
            return ret;
        }
    }
}
