/*
 * Declares a box contract described by per-axis minimum and maximum values and an IFrame_dg
 * location, with queries for points, distances, planes and line intersections. Several members
 * have a variant with the suffix 1 that takes the same kind of data in another form, such as three
 * doubles in place of a Point_dg, or a Range_dg in place of a min and max pair. Copy takes another
 * IBox_dg, and Clone returns one.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IBox_dg: IUnk
    {
        #region Methods

        void Init(
            double minx,
            double maxx,
            double miny,
            double maxy,
            double minz,
            double maxz);

        /// <summary>
        /// GetRange writes its result through two ref doubles, so C# requires the caller to pass
        /// assigned variables; GetRange1 returns the axis data as a single Range_dg value instead.
        /// </summary>
        void GetRange(
            int axis,
            ref double min,
            ref double max);

        Range_dg GetRange1(
            int axis);

        void SetRange(
            int axis,
            double min,
            double max);

        void SetRange1(
            int axis,
            Range_dg range);

        void SetAll(
            double min,
            double max);

        IFrame_dg GetLocation();

        void SetLocation(
            IFrame_dg frame);

        /// <summary>
        /// GetLimit chooses one end of an axis through a bool marshalled as a single byte, and
        /// every bool parameter and return in this interface uses the same one-byte form rather
        /// than the runtime's wider default.
        /// </summary>
        double GetLimit(
            int axis,
            [MarshalAs(UnmanagedType.U1)]
            bool min);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEmpty();

        void SetEmpty();

        /// <summary>
        /// IsIn and IsIn1 differ in signature only by taking a Point_dg or three coordinates; both
        /// take an explicit tolerance, as does GetPointLocation, which returns an int instead of a
        /// bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsIn(
            Point_dg point,
            double tolerance);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsIn1(
            double x,
            double y,
            double z,
            double tolerance);

        int GetPointLocation(
            Point_dg point,
            double tolerance);

        void Include(
            Point_dg point);

        void Include1(
            double x,
            double y,
            double z);

        void Expand(
            double by);

        void Translate(
            double vx,
            double vy,
            double vz);

        Point_dg GetCentre();

        Point_dg GetCorner(
            int index);

        Point_dg GetPoint(
            Point_dg ratiosAt);

        Point_dg GetRatios(
            Point_dg point);

        double GetSize(
            int axis);

        double GetMaxSize(
            [MarshalAs(UnmanagedType.U1)]
            bool maxNotMin);

        double GetDiagonalLength();

        double GetVolume();

        IPlane_dg GetPlane(
            int axis,
            [MarshalAs(UnmanagedType.U1)]
            bool min);

        double GetDist(
            Point_dg point);

        /// <summary>
        /// GetDist1 takes a second Point_dg named pointNearest beside the query point, while
        /// GetDistBox measures against another IBox_dg.
        /// </summary>
        double GetDist1(
            Point_dg point,
            Point_dg pointNearest);

        double GetDistBox(
            IBox_dg box);

        /// <summary>
        /// GetLineIntersection returns an int and takes a Range_dg named uInside alongside the
        /// ILine_dg.
        /// </summary>
        int GetLineIntersection(
            ILine_dg line,
            Range_dg uInside);

        void Copy(
            IBox_dg box);

        IBox_dg Clone();

        #endregion 
    }
}
