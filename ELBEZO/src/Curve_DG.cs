/*
 * Wraps a curve in space behind ICurve_DG and forwards parameter, evaluation, length, intersection
 * and location queries to ICurve_dg. Points and vectors cross with Adaptor.T and Adaptor.C. Out
 * results are created or null-initialised here, filled by the adaptor, then converted or wrapped.
 * Each overload without a tolerance fills in 1.0e-10 and calls the one that takes it, and the
 * curve passed to an intersection must be a Curve_DG.
 */
using System;
using DGAdaptor;

namespace ELBEZO {
    internal class Curve_DG : Unk, ICurve_DG{
        public Curve_DG(DGAdaptor.IUnk interf) : base(interf) { }
        
        ICurve_dg Idg { get { return m_interface as ICurve_dg; } }

        /// <summary>
        /// Reads go through GetParameterRange1 and are converted with Adaptor.C. Writes pass Min
        /// and Max to SetParameterRange, the same call the method below makes.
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

        public PointDg GetPoint(double u)
        {
            return Adaptor.C(Idg.GetPoint(u));
        }

        public PointDg GetPointAtRatio(double ratio)
        {
            return Adaptor.C(Idg.GetPointAtRatio(ratio));
        }

        public VectDg GetTangent(double u)
        {
            return Adaptor.C(Idg.GetTangent(u));
        }

        public PointDg GetEndPoint(int end)
        {
            return Adaptor.C(Idg.GetEndPoint(end));
        }

        public bool SlideEndPoint(int end, PointDg point)
        {
            return Idg.SlideEndPoint(end, Adaptor.T(point));
        }

        /// <summary>
        /// A fresh Point_dg is passed for the adaptor to fill. The method returns the parameter u
        /// found by the adaptor, and the converted point comes back through pointNearest.
        /// </summary>
        public double GetNearestPoint(PointDg point, out PointDg pointNearest)
        {
            Point_dg pDg = new Point_dg();
            double u = Idg.GetNearestPoint(Adaptor.T(point), pDg);
            pointNearest = Adaptor.C(pDg);
            return u;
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
        /// Uses the default tolerance of 1.0e-10.
        /// </summary>
        public int GetIntersection(ICurve_DG curve, out IArrayDouble_DG paramsThis, out IArrayDouble_DG paramsCurve, out bool haveTangentialIntersection)
        {
            return GetIntersection(curve, 1.0e-10, out paramsThis, out paramsCurve, out haveTangentialIntersection);
        }

        /// <summary>
        /// The locals start as null and false because ref arguments must be definitely assigned.
        /// The adaptor's arrays, null included, are wrapped in new ArrayDouble_DG objects, and its
        /// count is returned as given.
        /// </summary>
        public int GetIntersection(ICurve_DG curve, double tolerance, out IArrayDouble_DG paramsThis, out IArrayDouble_DG paramsCurve, out bool haveTangentialIntersection)
        {
            haveTangentialIntersection = false;
            IArrayDouble_dg thisArray = null;
            IArrayDouble_dg curveArray = null;
            int count = 
              Idg.GetIntersection((curve as Curve_DG).A() as ICurve_dg, tolerance, ref thisArray, ref curveArray, ref haveTangentialIntersection);
            paramsThis = new ArrayDouble_DG(thisArray);
            paramsCurve = new ArrayDouble_DG(curveArray);
            return count;
        }

        public bool GetIntersection(ICurve_DG curve, out ISetR1_DG paramsThis, out ISetR1_DG paramsCurve, out IArrayBool_DG flagsTangential)
        {
            return GetIntersection(curve, 1.0e-10, out paramsThis, out paramsCurve, out flagsTangential);
        }

        /// <summary>
        /// Follows the same flow with SetR1_DG parameter sets and an ArrayBool_DG of flags. The
        /// bool comes from GetIntersection1.
        /// </summary>
        public bool GetIntersection(ICurve_DG curve, double tolerance, out ISetR1_DG paramsThis, out ISetR1_DG paramsCurve, out IArrayBool_DG flagsTangential)
        {
            ISetR1_dg thisArray = null;
            ISetR1_dg curveArray = null;
            IArrayBool_dg f = null;
            bool ret = 
              Idg.GetIntersection1((curve as Curve_DG).A() as ICurve_dg, tolerance, ref thisArray, ref curveArray, ref f);
            paramsThis = new SetR1_DG(thisArray);
            paramsCurve = new SetR1_DG(curveArray);
            flagsTangential = new ArrayBool_DG(f);
            return ret;
        }

        /// <summary>
        /// Uses the default tolerance of 1.0e-10, as the intersection overloads do.
        /// </summary>
        public PointVsCurveLocation_DG GetPointLocation(PointDg point)
        {
            return GetPointLocation(point, 1.0e-10);
        }

        /// <summary>
        /// The integer from the adaptor is cast to the enum unchecked, so an undefined value passes
        /// through as an unnamed member.
        /// </summary>
        public PointVsCurveLocation_DG GetPointLocation(PointDg point, double tolerance)
        {
            return (PointVsCurveLocation_DG)
                (Idg.GetPointLocation(Adaptor.T(point), tolerance));
        }

        public void Reverse()
        {
            Idg.Reverse();
        }
    }
}
