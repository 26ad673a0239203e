/*
 * Declares metric queries on an attached object: distance to a point or to another IMetrics_DG, a
 * threshold closeness test, boxes, point location and a size.
 */
namespace ELBEZO
{
    /// <summary>Cette interface donne accès à des fonctionalités métriques de l'objet auquel elle est attachée.</summary> 
    public interface IMetrics_DG : IUnk
    {        
        double DistPoint(PointDg point, out PointDg pointNearest);


        double Dist(IMetrics_DG metricObjectOther,
            out PointDg pointThis, out PointDg pointOther);


        /// <summary>
        /// Unlike the two-point overload, reports its nearest pairs through an IMapUnkn_DG keyed by
        /// objects and steered by a context.
        /// </summary>
        double Dist(IMetrics_DG metricObjectOther,
            MetrDistContext_DG context, out IMapUnkn_DG nearestThisToOtherMap);


        bool IsCloserThan(IMetrics_DG metricObjectOther, double distance,
                MetrIsCloserThanContext_DG context);


        BoxDg GetDimensions();


        BoxDg GetLocalDimensions(BoxDg localBox);


        int GetPointLocation(PointDg point);


        int GetPointLocation(PointDg point, double tolerance);
        double GetSize();
    }
}
