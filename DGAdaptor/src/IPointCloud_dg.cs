namespace DGAdaptor
{
    /// <summary>
    /// Bounding and reduction operations on a point set.
    /// </summary>
    public interface IPointCloud_dg : IUnk
    {
        /// <summary>
        /// When localAxes is true the box is taken in the cloud's own axes.
        /// </summary>
        Box_dg GetAxisAlignedBoundingBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool localAxes);

        IBox_dg GetOrientedBoundingBox(IFrame_dg orientation);

        IBox_dg GetMinimumOrientedBoundingBox(float tolerance, int performanceVsPrecision /* [0:1]: bad->good performance, bad->good precision*/);

        Point_dg GetMeanPoint();

        /// reduce the set of points either by sampling with step = start > 0 or by picking every possible candidate within a thickness defined by start = [0 .. DOUBLE_MAX]. End is unused.
        /// If the comparison operator is .EQ. then points are either leaved or erased according to predicate
        void ReduceData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool leave, int start, int step, int end);
    }
}
