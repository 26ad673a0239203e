/*
 * Checks the ELBEZO geometry types (boxes, rectangles, 3D and 2D lines, planes, vectors and
 * ranges) against cases whose answers can be worked out by hand: intersections, distances with
 * nearest points, location classes and sameness. The two Near helpers compare with a tolerance.
 * Scalars are rounded to nine decimal places, and points go through Is with 1e-9. Most cases use
 * the box or rectangle whose corner is at the origin, so parameter values can be read straight off
 * the axes.
 */
using System;
using ELBEZO;
using Xunit;

namespace Tests.DG
{
    public class GeometryTests
    {
        /// <summary>
        /// Both values are rounded to nine decimal places before they are compared.
        /// </summary>
        static void Near(double expected, double actual) => Assert.Equal(expected, actual, 9);

        /// <summary>
        /// On failure the message prints the actual coordinates read through the indexer.
        /// </summary>
        static void Near(PointDg p, double x, double y, double z) => Assert.True(p.Is(x, y, z, 1e-9), $"({p[0]}, {p[1]}, {p[2]})");

        [Fact]
        public void Box_line_intersection_gives_the_parameter_range_inside_the_box_or_an_empty_range()
        {
            var box = new BoxDg(0, 2, 0, 2, 0, 2);
            // From (-1, 1, 1) along +x the line enters at x = 0 with t = 1 and leaves at x = 2
            // with t = 3.
            Assert.True(box.GetLineIntersection(new LineDg(-1, 1, 1, 1, 0, 0)).Is(1, 3));
            // Backwards along the direction the parameters are negative.
            Assert.True(box.GetLineIntersection(new LineDg(5, 1, 1, 1, 0, 0)).Is(-5, -3));
            // A line parallel to a face passes only between its slabs.
            Assert.True(box.GetLineIntersection(new LineDg(1, 1, -5, 0, 0, 1)).Is(5, 7));
            // The origin's y of 3 lies outside the y slab [0, 2], and the direction has no y part,
            // so no parameter is inside the box.
            Assert.True(box.GetLineIntersection(new LineDg(1, 3, -5, 0, 0, 1)).IsEmpty());
            Assert.True(box.GetLineIntersection(new LineDg(-1, 5, 1, 1, 0, 0)).IsEmpty());
            // With x = -3 + t and y = t, x lies in [0, 2] for t in [3, 5] and y lies in [0, 2] for
            // t in [0, 2]; these do not overlap, so the range is empty.
            Assert.True(box.GetLineIntersection(new LineDg(-3, 0, 1, 1, 1, 0)).IsEmpty());
        }

        [Fact]
        public void Box_distance_is_zero_inside_and_measured_to_the_nearest_face_edge_or_corner()
        {
            var box = new BoxDg(0, 2, 0, 2, 0, 2);
            // A point inside is its own nearest point, at distance 0.
            Near(0, box.Dist(new PointDg(1, 1, 1), out PointDg nearest));
            Near(nearest, 1, 1, 1);
            Near(1, box.Dist(new PointDg(3, 1, 1), out nearest));
            Near(nearest, 2, 1, 1);
            // (-1, -1, 1) is beyond the edge x = y = 0, so the nearest point is (0, 0, 1), at
            // distance √(1 + 1).
            Near(Math.Sqrt(2), box.Dist(new PointDg(-1, -1, 1), out nearest));
            Near(nearest, 0, 0, 1);
            // Beyond the corner on all three axes: √3 to (2, 2, 2).
            Near(Math.Sqrt(3), box.Dist(new PointDg(3, 3, 3), out nearest));
            Near(nearest, 2, 2, 2);
        }

        [Fact]
        public void Box_location_wrt_a_plane_tells_the_side_a_touching_face_a_crossing_and_a_flat_box_in_it()
        {
            var box = new BoxDg(0, 2, 0, 2, 0, 2);
            Func<double, SurfaceVsSurfaceLocation_DG> at = z => box.GetLocationWrtPlane(new PlaneDg(0, 0, z, 0, 0, 1));
            // The box lies below z = 3, opposite the +z normal, which the plane classes as its
            // negative side; at z = 2 only the top face touches.
            Assert.Equal(SurfaceVsSurfaceLocation_DG.NegativeSide, at(3));
            Assert.Equal(SurfaceVsSurfaceLocation_DG.NegativeSideContact, at(2));
            Assert.Equal(SurfaceVsSurfaceLocation_DG.Intersection, at(1));
            Assert.Equal(SurfaceVsSurfaceLocation_DG.PositiveSideContact, at(0));
            Assert.Equal(SurfaceVsSurfaceLocation_DG.PositiveSide, at(-1));
            // A tilted plane through the centre crosses; one touching only a corner is a contact.
            Assert.Equal(SurfaceVsSurfaceLocation_DG.Intersection, box.GetLocationWrtPlane(new PlaneDg(1, 1, 1, 1, 1, 1)));
            // The plane x + y + z = 6 reaches the box only at (2, 2, 2), where the coordinate sum
            // is at its largest, so this is a contact on the negative side.
            Assert.Equal(SurfaceVsSurfaceLocation_DG.NegativeSideContact, box.GetLocationWrtPlane(new PlaneDg(2, 2, 2, 1, 1, 1)));
            // A box with no depth in z lying in the plane z = 1 coincides with it.
            Assert.Equal(SurfaceVsSurfaceLocation_DG.Coinside, new BoxDg(0, 2, 0, 2, 1, 1).GetLocationWrtPlane(new PlaneDg(0, 0, 1, 0, 0, 1)));
        }

        [Fact]
        public void Rectangle_line_intersection_and_distance()
        {
            var rect = new RectangleDg(0, 4, 0, 2);
            Assert.True(rect.GetLineIntersection(new Line2DDg(-1, 1, 1, 0)).Is(1, 5));
            // From the corner (0, 0) along (1, 1) the line leaves at (2, 2), and t = √8 there is
            // the distance travelled along the direction.
            Assert.True(rect.GetLineIntersection(new Line2DDg(0, 0, 1, 1)).Is(0, Math.Sqrt(8)));
            Assert.True(rect.GetLineIntersection(new Line2DDg(0, 3, 1, 0)).IsEmpty());
            Near(0, rect.Dist(new T2DDg(1, 1), out T2DDg nearest));
            // (7, 6) is beyond the corner (4, 2) by 3 and 4, so the distance is 5.
            Near(5, rect.Dist(new T2DDg(7, 6), out nearest));
            Assert.True(nearest.Is(4, 2, 1e-9));

            Assert.Equal(RectangleLocation.Open, rect.GetPointLocation(1, 1));
            Assert.Equal(RectangleLocation.Edge, rect.GetPointLocation(0, 1));
            Assert.Equal(RectangleLocation.Corner, rect.GetPointLocation(0, 0));
            // The far corner counts as a corner just as the origin does.
            Assert.Equal(RectangleLocation.Corner, rect.GetPointLocation(4, 2));
            Assert.Equal(RectangleLocation.Outside, rect.GetPointLocation(5, 1));
        }

        [Fact]
        public void Line_intersection_tells_crossing_skew_parallel_and_coincident_lines()
        {
            var x = new LineDg(0, 0, 0, 1, 0, 0);
            // The x axis meets the line through (3, -2, 0) along y at (3, 0, 0): 3 along this line
            // and 2 along the other.
            Assert.Equal(LineVsLineLocation_DG.Intersection, x.GetLineIntersection(new LineDg(3, -2, 0, 0, 1, 0), out PointDg p, out double tThis, out double tOther));
            Near(p, 3, 0, 0);
            Near(3, tThis);
            Near(2, tOther);

            // The line through (3, 0, 2) along y passes 2 above the x axis without meeting it; p
            // is the nearest point on the x axis, (3, 0, 0).
            Assert.Equal(LineVsLineLocation_DG.General, x.GetLineIntersection(new LineDg(3, 0, 2, 0, 1, 0), out p, out tThis, out tOther, out double distance, 1e-10));
            Near(2, distance);
            Near(p, 3, 0, 0);

            // Parallel but offset by 1 in y, which the code classes as Collinear, unlike the
            // lying-on case that follows.
            Assert.Equal(LineVsLineLocation_DG.Collinear, x.GetLineIntersection(new LineDg(0, 1, 0, -1, 0, 0), out p));
            Assert.Equal(LineVsLineLocation_DG.Coinside, x.GetLineIntersection(new LineDg(5, 0, 0, -1, 0, 0), out p));
            // Coinside holds whatever the direction's length or sign, as long as the line lies on
            // the x axis.
            Assert.Equal(LineVsLineLocation_DG.Coinside, x.GetLineLocation(new LineDg(5, 0, 0, 2, 0, 0)));
            Assert.Equal(LineVsLineLocation_DG.Collinear, x.GetLineLocation(new LineDg(0, 0, 1, 1, 0, 0)));
            Assert.Equal(LineVsLineLocation_DG.General, x.GetLineLocation(new LineDg(0, 1, 1, 0, 0, 1)));
        }

        [Fact]
        public void Line_points_and_geometric_sameness()
        {
            var x = new LineDg(1, 0, 0, 1, 0, 0);
            Assert.Equal(PointVsLineLocation_DG.Origin, x.GetPointLocation(new PointDg(1, 0, 0)));
            // On the line, the sign of the parameter from the origin (1, 0, 0) chooses After or
            // Before.
            Assert.Equal(PointVsLineLocation_DG.OnLineAfter, x.GetPointLocation(new PointDg(4, 0, 0)));
            Assert.Equal(PointVsLineLocation_DG.OnLineBefore, x.GetPointLocation(new PointDg(-4, 0, 0)));
            Assert.Equal(PointVsLineLocation_DG.Outside, x.GetPointLocation(new PointDg(4, 1, 0)));
            // The same line from another origin and the other way round; not a parallel one.
            Assert.True(x.IsSameGeometric(new LineDg(-3, 0, 0, -1, 0, 0), 1e-10));
            Assert.False(x.IsSameGeometric(new LineDg(-3, 1, 0, 1, 0, 0), 1e-10));
            // Same direction and the same point set but another origin, and IsSame still answers
            // false.
            Assert.False(x.IsSame(new LineDg(-3, 0, 0, 1, 0, 0)));
        }

        [Fact]
        public void Line2D_points_and_geometric_sameness()
        {
            var x = new Line2DDg(1, 0, 1, 0);
            Assert.Equal(PointVs2dLineLocation_DG.Origin, x.GetPointLocation(new T2DDg(1, 0)));
            Assert.Equal(PointVs2dLineLocation_DG.After, x.GetPointLocation(new T2DDg(3, 0)));
            Assert.Equal(PointVs2dLineLocation_DG.Before, x.GetPointLocation(new T2DDg(-3, 0)));
            // Left is +y for a +x direction; (3, -1) on the other side is Right.
            Assert.Equal(PointVs2dLineLocation_DG.Left, x.GetPointLocation(new T2DDg(3, 1)));
            Assert.Equal(PointVs2dLineLocation_DG.Right, x.GetPointLocation(new T2DDg(3, -1)));
            Assert.True(x.IsSameGeometric(new Line2DDg(-2, 0, -1, 0), 1e-10));
            Assert.False(x.IsSameGeometric(new Line2DDg(-2, 1, 1, 0), 1e-10));
        }

        [Fact]
        public void Plane_intersections_with_a_plane_and_a_line_and_projections()
        {
            // z = 2 and x = 3 meet in the line along y through (3, 0, 2), the point nearest to (0,0,0).
            LineDg l = new PlaneDg(5, 5, 2, 0, 0, 1).GetPlaneIntersection(new PlaneDg(3, 7, 9, 1, 0, 0));
            Near(l.Origin, 3, 0, 2);
            Assert.True(l.Direction.IsCollinear(new VectDg(0, 1, 0)));
            // The direction of the intersection line comes back normalised.
            Assert.True(l.Direction.IsUnitary());
            // Parallel planes have no intersection line.
            Assert.Throws<ArgumentException>(() => new PlaneDg(0, 0, 1).GetPlaneIntersection(new PlaneDg(0, 0, 2, 0, 0, -1)));

            var plane = new PlaneDg(0, 0, 5, 0, 0, 1);
            // From (1, 1, 0) along z, the line reaches z = 5 at t = 5.
            Assert.True(plane.GetLineIntersection(new LineDg(1, 1, 0, 0, 0, 1), out PointDg p, out double t));
            Near(p, 1, 1, 5);
            Near(5, t);
            // A line along x in z = 0 never meets the plane z = 5, so there is no intersection.
            Assert.False(plane.GetLineIntersection(new LineDg(0, 0, 0, 1, 0, 0), out p, out t));
            Near(plane.GetPointProjection(new PointDg(1, 2, 9)), 1, 2, 5);
            Near(4, plane.Dist(new PointDg(1, 2, 9)));
            // Below the plane, against its +z normal, is the negative side.
            Assert.Equal(PointVsSurfaceLocation_DG.NegativeSide, plane.GetPointLocation(new PointDg(1, 2, 1)));
            // The normal's component is dropped: (1, 2, 3) becomes (1, 2, 0).
            Assert.True(plane.GetVectorProjection(new VectDg(1, 2, 3)).Is(1, 2, 0));
        }

        [Fact]
        public void Vector_rotation_orthogonalisation_and_projection()
        {
            var v = new VectDg(1, 0, 0);
            // The axis (0, 0, 2) need not be unit; a quarter turn takes +x to +y, counterclockwise
            // seen from +z.
            v.Rotate(new VectDg(0, 0, 2), Math.PI / 2);
            Assert.True(v.Is(0, 1, 0, 1e-12));
            Assert.True(new VectDg(1, 1, 1).GetRotated(new VectDg(1, 1, 1), 1.0).Is(1, 1, 1, 1e-12));
            // A half turn about x negates the y and z parts.
            Assert.True(new VectDg(0, 3, 4).GetRotated(new VectDg(1, 0, 0), Math.PI).Is(0, -3, -4, 1e-12));

            var w = new VectDg(2, 3, 0);
            // The part along (5, 0, 0) is removed, so (2, 3, 0) becomes (0, 3, 0), and the call
            // returns true.
            Assert.True(w.MakeOrtho(new VectDg(5, 0, 0)));
            Assert.True(w.Is(0, 3, 0));
            // Parallel to the other vector there is nothing orthogonal left: unchanged.
            var parallel = new VectDg(2, 0, 0);
            Assert.False(parallel.MakeOrtho(new VectDg(-1, 0, 0)));
            Assert.True(parallel.Is(2, 0, 0));
            var z = new VectDg(0, 0, 1);
            Assert.True(z.GetAnyOrthoVector().IsOrtho(z));

            // (3, 4, 0) onto the x direction of (2, 0, 0) gives (3, 0, 0), whatever the length of
            // (2, 0, 0).
            Assert.True(new VectDg(2, 0, 0).GetVectorProjection(new VectDg(3, 4, 0)).Is(3, 0, 0));
            // Projecting onto the zero vector gives the zero vector.
            Assert.True(new VectDg().GetVectorProjection(new VectDg(3, 4, 0)).IsZero());
        }

        [Fact]
        public void Range_intersection_location_and_inclusion()
        {
            var r = new RangeDg(0, 10);
            Assert.True(r.GetIntersection(new RangeDg(5, 20)).Is(5, 10));
            Assert.True(r.GetIntersection(new RangeDg(2, 3)).Is(2, 3));
            Assert.True(r.GetIntersection(new RangeDg(-5, 20)).Is(0, 10));
            Assert.True(r.GetIntersection(new RangeDg(11, 20)).IsEmpty());
            var clipped = new RangeDg(0, 10);
            // Intersect changes the range itself; when the ranges are disjoint it returns false
            // and leaves the range empty.
            Assert.False(clipped.Intersect(new RangeDg(-5, -1)));
            Assert.True(clipped.IsEmpty());

            Assert.Equal(RangeLocation.Before, r.GetPointLocation(-1, 0.1));
            // With tolerance 0.1, 0.05 is close enough to the start 0 to count as FirstEnd, and
            // 10.05 is close enough to 10 to count as LastEnd.
            Assert.Equal(RangeLocation.FirstEnd, r.GetPointLocation(0.05, 0.1));
            Assert.Equal(RangeLocation.Interval, r.GetPointLocation(5, 0.1));
            Assert.Equal(RangeLocation.LastEnd, r.GetPointLocation(10.05, 0.1));
            Assert.Equal(RangeLocation.After, r.GetPointLocation(11, 0.1));

            var grown = new RangeDg();
            grown.Include(4);
            grown.Include(-2);
            // A default range extended by Include spans exactly the values included, -2 to 4.
            Assert.True(grown.Is(-2, 4));
            Assert.True(r.IsIn(new RangeDg(1, 2)));
            Assert.False(r.IsIn(new RangeDg(1, 12)));
            // The end 10 is not inside the open interval.
            Assert.False(r.IsInOpen(10, 1e-10));
            var kept = new RangeDg(0, 10);
            // Limit 0 keeps the start at 0: [0, 4]; then limit 1 keeps the end at 4 and moves the
            // start: [-2, 4].
            kept.SetLengthKeepLimit(4, 0);
            Assert.True(kept.Is(0, 4));
            kept.SetLengthKeepLimit(6, 1);
            Assert.True(kept.Is(-2, 4));
            // 5 lies halfway along the range passed in, 0 to 10, and maps to the same fraction of
            // 100 to 200: 150.
            Near(150, new RangeDg(100, 200).Map(5, new RangeDg(0, 10)));
        }
    }
}
