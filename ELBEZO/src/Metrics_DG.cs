/*
 * Measures distances and extents of a native geometric object. Points, boxes and contexts are
 * converted with Adaptor.T on the way in and with Adaptor.C on the way out.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class Metrics_DG:
        Unk,
        IMetrics_DG
    {
        public Metrics_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IMetrics_dg Idg
        {
            get { return m_interface as DGAdaptor.IMetrics_dg; }
        }

        #region IMetrics_DG Members

        public double DistPoint(PointDg point, out PointDg pointNearest)
        {
            // A new Point_dg is handed to the native call and read back afterwards as the nearest
            // point.
            Point_dg pn = new Point_dg();
            double ret = Idg.DistPoint(Adaptor.T(point), pn);
            pointNearest = Adaptor.C(pn);
            return ret;
        }

        public double Dist(IMetrics_DG metricObjectOther, out PointDg pointThis, out PointDg pointOther)
        {
            Point_dg p1 = new Point_dg(), p2 = new Point_dg();
            // The other object must be a Metrics_DG. The two Point_dg objects are read back
            // afterwards as pointThis and pointOther, in that order.
            double ret = Idg.Dist((metricObjectOther as Metrics_DG).A() as DGAdaptor.IMetrics_dg, p1, p2);
            pointThis = Adaptor.C(p1); pointOther = Adaptor.C(p2);
            return ret;
        }

        public double Dist(IMetrics_DG metricObjectOther, MetrDistContext_DG context, out IMapUnkn_DG nearestThisToOtherMap)
        {
            // Starts as null, is filled through ref by the native Dist1 call, and is then wrapped
            // in a MapUnkn_DG.
            IMapUnkn_dg map = null;
            double ret =  Idg.Dist1((metricObjectOther as Metrics_DG).A() as IMetrics_dg, Adaptor.T(context), ref map);
            nearestThisToOtherMap = new MapUnkn_DG(map);
            return ret;
        }

        /// <summary>
        /// The other object must be a Metrics_DG. The context is converted with Adaptor.T, and the
        /// answer comes from the native side.
        /// </summary>
        public bool IsCloserThan(IMetrics_DG metricObjectOther, double distance, MetrIsCloserThanContext_DG context)
        {
            return Idg.IsCloserThan((metricObjectOther as Metrics_DG).A() as IMetrics_dg, distance, Adaptor.T(context));
        }

        public BoxDg GetDimensions()
        {
            return Adaptor.C(Idg.GetDimensions());
        }

        public BoxDg GetLocalDimensions(BoxDg localBox)
        {
            return Adaptor.C(Idg.GetLocalDimensions(Adaptor.T(localBox)));
        }

        public int GetPointLocation(PointDg point, double tolerance)
        {
            return Idg.GetPointLocation(Adaptor.T(point), tolerance);
        }

        public int GetPointLocation(PointDg point)
        {
            // The overload without a tolerance uses 1e-10.
            return Idg.GetPointLocation(Adaptor.T(point), 0.0000000001);
        }

        public double GetSize()
        {
            return Idg.GetSize();
        }

        #endregion
    }
}
