namespace DGAdaptor
{
    /// <summary>
    /// Distance, proximity and extent queries between geometric objects.
    /// </summary>
    public interface IMetrics_dg : IUnk
    {
        // shortest distance between this and aPoint; shortest distance point on this is optional
        double DistPoint(Point_dg point, Point_dg  pointNearest);

        // shortest distance between this and aMetrics for this pair of nearest points on this and aMetrics
        double Dist(IMetrics_dg metricObjectOther, Point_dg pointThis, Point_dg pointOther);

        //  shortest distance between this and aMetrics; optional return of nearest objects and nearest points
        double Dist1
               (
               IMetrics_dg                  metricObjectOther,
               MetrDistContext_dg   context,
               ref IMapUnkn_dg              nearestThisToOtherMap
               );


        /// <summary>
        /// A yes-or-no proximity test that can stop early instead of computing the full distance.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsCloserThan
          (
          IMetrics_dg                                   metricObjectOther,
          double                                        distance,
          MetrIsCloserThanContext_dg  context 
          );

        Box_dg GetDimensions();
        /// <summary>
        /// Extent in a local frame, set by the box that is passed in.
        /// </summary>
        Box_dg GetLocalDimensions(Box_dg localBox);

        /// <summary>
        /// The returned code classifies the point against the object within the given tolerance.
        /// </summary>
        int GetPointLocation(Point_dg point, double tolerance);

        // volume for a bounded object //
        double GetSize();
    }
}
