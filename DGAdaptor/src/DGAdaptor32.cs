/*
 * Defines managed mirrors of native geometry and settings records, plus wrappers for native
 * COM-style interface pointers. Most value classes move their fields to and from native memory
 * through raw pointers at fixed byte offsets: Copy reads, CopyTo writes, and each pointer
 * constructor allocates its storage and then calls Copy. A few classes also compute geometry:
 * rotating and orthogonalising vectors, line-to-line distance, intersecting two planes, clipping a
 * line against a box or rectangle, and locating a box against a plane. These share Vect_dg.Dot and
 * the static helpers on Range_dg. Unk keeps an IUnknown pointer, UnkDg.GetImplementation builds a
 * typed wrapper from an interface name, and NetAdaptor converts between VARIANT memory and .NET
 * objects.
 */
using System;
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    /// <summary>
    /// Holds two ints that are exchanged with native PairInt_DG memory: first sits at byte offset 0
    /// and second at offset 4, so every native pointer passed in must cover at least eight bytes.
    /// </summary>
    public class PairInt_dg
    {
        public int first;
        public int second;
        /// <summary>
        /// Dereferences pr without a null test, so the pointer must address readable memory that
        /// holds the two ints.
        /// </summary>
        public unsafe PairInt_dg(PairInt_DG* pr)
        {
            first = *(int*)pr;
            second = *(int*)((byte*)pr + 4);
        }

        public PairInt_dg(int a, int b)
        {
            first = a;
            second = b;
        }

        /// <summary>
        /// The default pair is (0, 0); assigning explicitly gives the same values that field
        /// defaults would.
        /// </summary>
        public PairInt_dg()
        {
            first = 0;
            second = 0;
        }

        /// <summary>
        /// Overwrites both fields from native memory using the same offsets as the pointer
        /// constructor, so an existing object can be refilled without allocating a new one.
        /// </summary>
        public unsafe void Copy(PairInt_DG* pr)
        {
            first = *(int*)pr;
            second = *(int*)((byte*)pr + 4);
        }

        /// <summary>
        /// Writes the fields in the layout that Copy reads, so CopyTo followed by Copy on the same
        /// memory gives back the same pair.
        /// </summary>
        public unsafe void CopyTo(PairInt_DG* pr)
        {
            *(int*)pr = first;
            *(int*)((byte*)pr + 4) = second;
        }
    }
    /// <summary>
    /// A 2D point or vector stored as a two-element array, index 0 for x and index 1 for y. Each
    /// constructor allocates its own array, so two instances built here never share storage.
    /// </summary>
    public class T2D_dg
    {
        /// <summary>
        /// Public, and read directly by Line2D_dg users and by Rectangle_dg, which pass it to
        /// Range_dg helpers as the coordinate array.
        /// </summary>
        public double[] m_x;

        public T2D_dg(double x, double y)
        {
            m_x = new double[2];
            Set(x, y);
        }

        /// <summary>
        /// Copies the values rather than the array reference, so later changes to pt do not show up
        /// in this object.
        /// </summary>
        public T2D_dg(T2D_dg pt)
        {
            m_x = new double[2];
            Copy(pt);
        }

        /// <summary>
        /// Reads two doubles at byte offsets 0 and 8 of the native record.
        /// </summary>
        public unsafe T2D_dg(DG2D* pt)
        {
            m_x = new double[2];
            Copy(pt);
        }

        /// <summary>
        /// A new double array is zero-filled, so this gives the point (0, 0).
        /// </summary>
        public T2D_dg()
        {
            m_x = new double[2];
        }
        public void Set(double x, double y)
        {

            double[] m_x_a = m_x;

            m_x_a[0] = x;
            m_x_a[1] = y;
        }

        public unsafe void Copy(DG2D* pt)
        {

            double[] m_x_a = m_x;

            m_x_a[0] = *(double*)pt;
            m_x_a[1] = *(double*)((byte*)pt + 8);
        }

        /// <summary>
        /// Copies element by element, so passing this object itself is harmless: each value is
        /// written back onto itself.
        /// </summary>
        public void Copy(T2D_dg pt)
        {

            double[] pt_m_x_a = pt.m_x;

            double[] m_x_a = m_x;

            m_x_a[0] = pt_m_x_a[0];
            m_x_a[1] = pt_m_x_a[1];
        }

        /// <summary>
        /// Writes x at offset 0 and y at offset 8, the mirror of Copy(DG2D*).
        /// </summary>
        public unsafe void CopyTo(DG2D* pt)
        {

            double[] m_x_a = m_x;

            *(double*)pt = m_x_a[0];
            *(double*)((byte*)pt + 8) = m_x_a[1];
        }

        /// <summary>
        /// Any index outside 0..1 throws IndexOutOfRangeException from the array access.
        /// </summary>
        public double Get(int i)
        {
            return m_x[i];
        }
    }

    /// <summary>
    /// A 2D line given by an origin and a direction, read as origin + t * direction by
    /// Rectangle_dg.GetLineIntersection. No code here normalises the direction.
    /// </summary>
    public class Line2D_dg
    {
        public T2D_dg m_origin;
        public T2D_dg m_direction;

        /// <summary>
        /// Stores copies of both arguments, so the caller's T2D_dg objects stay independent of this
        /// line.
        /// </summary>
        public Line2D_dg(T2D_dg ori, T2D_dg dir)
        {
            m_origin = new T2D_dg(ori);
            m_direction = new T2D_dg(dir);
        }

        /// <summary>
        /// Both origin and direction start as (0, 0), so the direction is zero until Set or
        /// SetDirection is called.
        /// </summary>
        public Line2D_dg()
        {
            m_origin = new T2D_dg();
            m_direction = new T2D_dg();
        }
        /// <summary>
        /// Replaces the member objects instead of editing them, so references taken earlier from
        /// m_origin or m_direction keep their old values and no longer belong to this line.
        /// </summary>
        public void Set(T2D_dg ori, T2D_dg dir)
        {

            m_origin = new T2D_dg(ori);


            m_direction = new T2D_dg(dir);
        }

        /// <summary>
        /// Replaces only the origin, with a copy of ori.
        /// </summary>
        public void SetOrigin(T2D_dg ori)
        {

            m_origin = new T2D_dg(ori);
        }

        /// <summary>
        /// Replaces only the direction, with a copy of dir.
        /// </summary>
        public void SetDirection(T2D_dg dir)
        {

            m_direction = new T2D_dg(dir);
        }
    }

    /// <summary>
    /// A 3D point stored as a three-element array, exchanged with native Point_DG memory as three
    /// doubles at byte offsets 0, 8 and 16.
    /// </summary>
    public class Point_dg
    {
        public double[] m_x;

        public Point_dg(double x, double y, double z)
        {
            m_x = new double[3];
            Set(x, y, z);
        }

        /// <summary>
        /// Makes a value copy with its own array.
        /// </summary>
        public Point_dg(Point_dg pt)
        {
            m_x = new double[3];
            Copy(pt);
        }

        /// <summary>
        /// Allocates the array first, because Copy writes into the existing array.
        /// </summary>
        public unsafe Point_dg(Point_DG* pt)
        {
            m_x = new double[3];
            Copy(pt);
        }

        /// <summary>
        /// A fresh array is zero-filled, so this is the point (0, 0, 0).
        /// </summary>
        public Point_dg()
        {
            m_x = new double[3];
        }
        public void Set(double x, double y, double z)
        {

            double[] m_x_a = m_x;

            m_x_a[0] = x;
            m_x_a[1] = y;
            m_x_a[2] = z;
        }

        /// <summary>
        /// Reads x, y and z from offsets 0, 8 and 16 of the native record.
        /// </summary>
        public unsafe void Copy(Point_DG* pt)
        {

            double[] m_x_a = m_x;

            m_x_a[0] = *(double*)pt;
            m_x_a[1] = *(double*)((byte*)pt + 8);
            m_x_a[2] = *(double*)((byte*)pt + 16);
        }

        /// <summary>
        /// Copies element by element. The source must have an array of at least three elements.
        /// </summary>
        public void Copy(Point_dg pt)
        {

            double[] pt_m_x_a = pt.m_x;

            double[] m_x_a = m_x;

            m_x_a[0] = pt_m_x_a[0];
            m_x_a[1] = pt_m_x_a[1];
            m_x_a[2] = pt_m_x_a[2];
        }

        /// <summary>
        /// Writes the three coordinates in the layout that Copy(Point_DG*) reads.
        /// </summary>
        public unsafe void CopyTo(Point_DG* pt)
        {

            double[] m_x_a = m_x;

            *(double*)pt = m_x_a[0];
            *(double*)((byte*)pt + 8) = m_x_a[1];
            *(double*)((byte*)pt + 16) = m_x_a[2];
        }

        /// <summary>
        /// Any index outside 0..2 throws IndexOutOfRangeException.
        /// </summary>
        public double Get(int i)
        {
            return m_x[i];
        }
    }

    /// <summary>
    /// A 3D vector in m_v, with the same native layout as Point_dg: three doubles at offsets 0, 8
    /// and 16. Besides copying, it can rotate itself and remove its component along another vector.
    /// </summary>
    public class Vect_dg
    {
        /// <summary>
        /// Public, and read directly by Line_dg and Box_dg, which use it as a direction or a plane
        /// normal.
        /// </summary>
        public double[] m_v;

        public Vect_dg(double x, double y, double z)
        {
            m_v = new double[3];
            Set(x, y, z);
        }

        /// <summary>
        /// Makes a value copy, so rotating or orthogonalising this vector later does not touch v.
        /// </summary>
        public Vect_dg(Vect_dg v)
        {
            m_v = new double[3];
            Copy(v);
        }

        public unsafe Vect_dg(Vect_DG* v)
        {
            m_v = new double[3];
            Copy(v);
        }

        /// <summary>
        /// Starts as the zero vector.
        /// </summary>
        public Vect_dg()
        {
            m_v = new double[3];
        }
        public void Set(double x, double y, double z)
        {

            double[] m_v_a = m_v;

            m_v_a[0] = x;
            m_v_a[1] = y;
            m_v_a[2] = z;
        }

        /// <summary>
        /// Reads the three components from native memory at offsets 0, 8 and 16.
        /// </summary>
        public unsafe void Copy(Vect_DG* v)
        {

            double[] m_v_a = m_v;

            m_v_a[0] = *(double*)v;
            m_v_a[1] = *(double*)((byte*)v + 8);
            m_v_a[2] = *(double*)((byte*)v + 16);
        }

        public void Copy(Vect_dg v)
        {

            double[] v_m_v_a = v.m_v;

            double[] m_v_a = m_v;

            m_v_a[0] = v_m_v_a[0];
            m_v_a[1] = v_m_v_a[1];
            m_v_a[2] = v_m_v_a[2];
        }

        /// <summary>
        /// Writes the components in the layout that Copy(Vect_DG*) reads.
        /// </summary>
        public unsafe void CopyTo(Vect_DG* v)
        {

            double[] m_v_a = m_v;

            *(double*)v = m_v_a[0];
            *(double*)((byte*)v + 8) = m_v_a[1];
            *(double*)((byte*)v + 16) = m_v_a[2];
        }

        /// <summary>
        /// Any index outside 0..2 throws IndexOutOfRangeException.
        /// </summary>
        public double Get(int i)
        {
            return m_v[i];
        }

        /// <summary>
        /// Uses only the first three elements of each array. Line_dg and Box_dg pass it point
        /// arrays as well as vector arrays, for example to get n·origin.
        /// </summary>
        internal static double Dot(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        /// <summary>
        /// Rotates this vector by angle (radians, right-handed) about axis (Rodrigues' formula). A
        /// zero axis leaves it unchanged.
        /// </summary>
        public void Rotate(Vect_dg axis, double angle)
        {
            // The axis is normalised because the rotation formula needs a unit axis. Only an exact
            // zero length is rejected, so a very short axis is still scaled up to unit length.
            double len = Math.Sqrt(Dot(axis.m_v, axis.m_v));
            if (len == 0.0)
                return;
            double x = axis.m_v[0] / len, y = axis.m_v[1] / len, z = axis.m_v[2] / len;
            double[] v = m_v;
            // Cosine and sine are computed once and reused for all three components.
            double c = Math.Cos(angle), s = Math.Sin(angle);
            // k is (axis·v)(1 − cos angle), the weight of the term along the axis; it is the only
            // part of the vector that the rotation leaves unchanged.
            double k = (x * v[0] + y * v[1] + z * v[2]) * (1.0 - c);
            // Every argument is computed from the old v before Set overwrites the array. Example:
            // rotating (1, 0, 0) about (0, 0, 2) by π/2 gives a unit axis (0, 0, 1), c = 0, s = 1
            // and k = 0, so the result is (0, 1, 0).
            Set(v[0] * c + (y * v[2] - z * v[1]) * s + x * k,
                v[1] * c + (z * v[0] - x * v[2]) * s + y * k,
                v[2] * c + (x * v[1] - y * v[0]) * s + z * k);
        }

        /// <summary>
        /// Removes from this vector its component along v. Returns false, leaving this vector
        /// unchanged, when v is zero or this vector is parallel to it.
        /// </summary>
        public bool MakeOrtho(Vect_dg v)
        {
            // A zero v has no direction to project onto, so the method stops and this vector stays
            // as it was.
            double vv = Dot(v.m_v, v.m_v);
            if (vv == 0.0)
                return false;
            // f is the projection coefficient (this·v)/(v·v). Example: this = (1, 1, 0) and v =
            // (2, 0, 0) give f = 2/4 = 0.5, so the remainder is (1 − 1, 1, 0) = (0, 1, 0).
            double f = Dot(m_v, v.m_v) / vv;
            double x = m_v[0] - f * v.m_v[0], y = m_v[1] - f * v.m_v[1], z = m_v[2] - f * v.m_v[2];
            // The remainder is compared with 1e-10 times this vector's own length, so the parallel
            // test does not depend on scale. A zero vector here also returns false, because 0 <=
            // 0.
            if (Math.Sqrt(x * x + y * y + z * z) <= 1e-10 * Math.Sqrt(Dot(m_v, m_v)))
                return false;
            // The result is written only after both tests pass, which keeps the promise that a
            // false return leaves the vector unchanged.
            Set(x, y, z);
            return true;
        }
    }

    /// <summary>
    /// A 3D line given by a Point_dg origin and a Vect_dg direction. IntersectPlanes and
    /// Box_dg.GetLocationWrtPlane also use it as a plane, taking m_origin as a point on the plane
    /// and m_direction as its normal.
    /// </summary>
    public class Line_dg
    {
        public Point_dg m_origin;
        public Vect_dg m_direction;

        /// <summary>
        /// The member objects are created before Copy, because Copy fills existing objects and does
        /// not allocate them.
        /// </summary>
        public unsafe Line_dg(global::Line_DG* L)
        {
            m_origin = new Point_dg();
            m_direction = new Vect_dg();
            Copy(L);
        }

        /// <summary>
        /// Stores copies of ori and dir, so later changes by the caller do not move this line.
        /// </summary>
        public Line_dg(Point_dg ori, Vect_dg dir)
        {
            m_origin = new Point_dg(ori);
            m_direction = new Vect_dg(dir);
        }

        public Line_dg()
        {
            m_origin = new Point_dg();
            m_direction = new Vect_dg();
        }
        /// <summary>
        /// The native record holds the origin's three doubles at offset 0, followed by the
        /// direction at offset 24, right after those 24 bytes.
        /// </summary>
        public unsafe void Copy(global::Line_DG* L)
        {

            m_origin.Copy(((Point_DG*)((byte*)L + 0)));


            m_direction.Copy(((Vect_DG*)((byte*)L + 24)));
            // GC.KeepAlive makes sure this instance stays reachable until both copies have
            // finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Writes the origin at offset 0 and the direction at offset 24, the mirror of Copy.
        /// </summary>
        public unsafe void CopyTo(global::Line_DG* L)
        {

            m_origin.CopyTo(((Point_DG*)((byte*)L + 0)));


            m_direction.CopyTo(((Vect_DG*)((byte*)L + 24)));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces both members with new copies, so objects taken earlier from m_origin or
        /// m_direction are detached from this line.
        /// </summary>
        public void Set(Point_dg ori, Vect_dg dir)
        {

            m_origin = new Point_dg(ori);


            m_direction = new Vect_dg(dir);
        }

        public void SetOrigin(Point_dg ori)
        {

            m_origin = new Point_dg(ori);
        }

        public void SetDirection(Vect_dg dir)
        {

            m_direction = new Vect_dg(dir);
        }

        /// <summary>
        /// Distance between this line and line (origin + t * direction). Fills the nearest points,
        /// their parameters and the location, as in LineVsLineLocation_DG: 0 unknown (a zero
        /// direction), 1 skew, 2 intersecting, 3 parallel, 4 coincident. For parallel lines the
        /// point on this line is its origin.
        /// </summary>
        public double Dist(Line_dg line, Point_dg pointThis, Point_dg pointOther, ref double paramThis, ref double paramOther, ref int location)
        {
            // o1 and d1 describe this line, o2 and d2 the other line, and w is the vector from o2
            // to o1.
            double[] o1 = m_origin.m_x, d1 = m_direction.m_v, o2 = line.m_origin.m_x, d2 = line.m_direction.m_v;
            double[] w = { o1[0] - o2[0], o1[1] - o2[1], o1[2] - o2[2] };
            // These are the usual closest-point terms: a = |d1|², b = d1·d2 and c = |d2|².
            double a = Vect_dg.Dot(d1, d1), b = Vect_dg.Dot(d1, d2), c = Vect_dg.Dot(d2, d2);
            double d = Vect_dg.Dot(d1, w), e = Vect_dg.Dot(d2, w);
            // denom = |d1|²|d2|² − (d1·d2)², which equals |d1×d2|². It is zero when the directions
            // are parallel or either direction is zero.
            double denom = a * c - b * b;
            // The test is relative: it means sin²θ <= 1e-20, so lines less than about 1e-10
            // radians apart count as parallel. A zero direction makes a*c and b both zero, so
            // denom = 0 passes the test and that case also takes the parallel branch.
            bool parallel = denom <= 1e-20 * a * c;
            if (parallel)
            {
                // With no unique closest pair, this line's origin is kept (t = 0) and projected
                // onto the other line. c == 0 is special-cased to avoid dividing by zero.
                paramThis = 0.0;
                paramOther = c == 0.0 ? 0.0 : e / c;
            }
            else
            {
                // Solves (p − q)·d1 = 0 and (p − q)·d2 = 0. Example: o1 = (0,0,0), d1 = (1,0,0),
                // o2 = (0,1,1) and d2 = (0,1,0) give d = 0 and e = −1, so paramThis = 0 and
                // paramOther = −1. The points are then (0,0,0) and (0,0,1), the distance is 1 and
                // the location is 1 (skew).
                paramThis = (b * e - c * d) / denom;
                paramOther = (a * e - b * d) / denom;
            }
            // Overwrites the arrays of the caller's pointThis and pointOther, so both must already
            // hold arrays of length 3.
            for (int i = 0; i < 3; i++)
            {
                pointThis.m_x[i] = o1[i] + paramThis * d1[i];
                pointOther.m_x[i] = o2[i] + paramOther * d2[i];
            }
            double[] p = pointThis.m_x, q = pointOther.m_x;
            double dist = Math.Sqrt((p[0] - q[0]) * (p[0] - q[0]) + (p[1] - q[1]) * (p[1] - q[1]) + (p[2] - q[2]) * (p[2] - q[2]));
            // A zero direction is reported as 0 even though the parallel branch has filled in
            // points. The 1e-10 limit that separates touching from apart is an absolute distance,
            // not a relative one.
            if (a == 0.0 || c == 0.0)
                location = 0;
            else if (parallel)
                location = dist <= 1e-10 ? 4 : 3;
            else
                location = dist <= 1e-10 ? 2 : 1;
            return dist;
        }

        /// <summary>
        /// Sets this line to the intersection of two planes given as origin and normal: the unit
        /// direction n1 x n2, through the point of the line nearest to (0,0,0). Returns false,
        /// leaving this line unchanged, for parallel planes.
        /// </summary>
        public bool IntersectPlanes(Line_dg plane1, Line_dg plane2)
        {
            // Each plane's m_direction is used as its normal, and its m_origin as a point on the
            // plane.
            double[] n1 = plane1.m_direction.m_v, n2 = plane2.m_direction.m_v;
            // The cross product n1 × n2 points along the intersection line.
            double[] dir = { n1[1] * n2[2] - n1[2] * n2[1], n1[2] * n2[0] - n1[0] * n2[2], n1[0] * n2[1] - n1[1] * n2[0] };
            double a = Vect_dg.Dot(n1, n1), b = Vect_dg.Dot(n1, n2), c = Vect_dg.Dot(n2, n2);
            double cross = Vect_dg.Dot(dir, dir);
            // cross = |n1×n2|² = ac − b², tested against the same relative 1e-20 limit as Dist. A
            // zero normal also fails, because then both sides are 0.
            if (cross <= 1e-20 * a * c)
                return false;
            // h1 and h2 are the plane offsets, so a point p lies on plane k when nk·p = hk.
            double h1 = Vect_dg.Dot(n1, plane1.m_origin.m_x), h2 = Vect_dg.Dot(n2, plane2.m_origin.m_x);
            // The point is taken as f1·n1 + f2·n2, which is perpendicular to dir and so is the
            // point of the line nearest to (0,0,0). Solving f1·a + f2·b = h1 and f1·b + f2·c = h2
            // has determinant ac − b² = cross. Example: z = 0 and x = 2 give dir = (0, 1, 0), f1 =
            // 0 and f2 = 2, so the origin is (2, 0, 0).
            double f1 = (h1 * c - h2 * b) / cross, f2 = (h2 * a - h1 * b) / cross;
            double len = Math.Sqrt(cross);
            // New member objects are created, and the direction is divided by its length so it is
            // a unit vector.
            m_origin = new Point_dg(f1 * n1[0] + f2 * n2[0], f1 * n1[1] + f2 * n2[1], f1 * n1[2] + f2 * n2[2]);
            m_direction = new Vect_dg(dir[0] / len, dir[1] / len, dir[2] / len);
            return true;
        }
    }

    /// <summary>
    /// A closed interval [m_min, m_max]. An interval with m_min greater than m_max counts as empty:
    /// GetLineParameters returns an empty result for such an axis, and GetLocationWrtPlane returns
    /// 0.
    /// </summary>
    public class Range_dg
    {
        public double m_min;
        public double m_max;

        /// <summary>
        /// Reads min at offset 0 and max at offset 8 of the native record.
        /// </summary>
        public unsafe Range_dg(Range_DG* rg)
        {
            m_min = *(double*)rg;
            m_max = *(double*)((byte*)rg + 8);
        }

        public Range_dg(double min, double max)
        {
            m_min = min;
            m_max = max;
        }

        public Range_dg(Range_dg rg)
        {
            m_min = rg.m_min;
            m_max = rg.m_max;
        }

        /// <summary>
        /// The default (1, 0) is an empty interval, so a new Rectangle_dg or Box_dg starts out
        /// empty until it is filled.
        /// </summary>
        public Range_dg()
        {
            m_min = 1.0D;
            m_max = 0.0D;
        }
        /// <summary>
        /// Refills the interval from native memory using the same two offsets as the pointer
        /// constructor.
        /// </summary>
        public unsafe void Copy(Range_DG* rg)
        {

            m_min = *(double*)rg;
            m_max = *(double*)((byte*)rg + 8);
        }

        public unsafe void CopyTo(Range_DG* rg)
        {
            *(double*)rg = m_min;
            *(double*)((byte*)rg + 8) = m_max;
        }

        /// <summary>
        /// Index 0 gives m_min; any other index, negative ones included, gives m_max.
        /// </summary>
        public double Get(int i)
        {
            double result;
            if (i == 0)
            {
                result = m_min;
            }
            else
            {

                result = m_max;
            }
            return result;
        }

        public void Set(double min, double max)
        {
            m_min = min;
            m_max = max;
        }

        /// <summary>
        /// Parameter range of the line origin + t * direction inside the axis ranges of a box or a
        /// rectangle; empty (min 1e100, max -1e100) when the line misses them or one is empty.
        /// </summary>
        internal static Range_dg GetLineParameters(Range_dg[] ranges, double[] origin, double[] direction)
        {
            // Starts from a parameter range that is effectively unbounded (±1e100) and narrows it
            // one axis at a time, clipping the line against each slab.
            double tMin = -1e100, tMax = 1e100;
            // The number of axes comes from ranges.Length (2 for a rectangle, 3 for a box), so
            // origin and direction must have at least that many elements.
            for (int i = 0; i < ranges.Length; i++)
            {
                // Shifts the slab bounds so they are measured from the line's origin.
                double lo = ranges[i].m_min - origin[i], hi = ranges[i].m_max - origin[i];
                // An empty axis range, or a line parallel to an axis that lies outside that slab,
                // means no intersection at all.
                if (lo > hi || (direction[i] == 0.0 && (lo > 0.0 || hi < 0.0)))
                    return new Range_dg(1e100, -1e100);
                // A line parallel to an axis but inside its slab puts no limit on t along that
                // axis.
                if (direction[i] == 0.0)
                    continue;
                // Dividing by the direction gives the t values where the line enters and leaves
                // the slab; Min and Max reorder them when the direction is negative. Example:
                // ranges [0,2]×[0,2], origin (−1, 1) and direction (1, 0) give t in [1, 3] from x,
                // while y adds no limit.
                double t0 = lo / direction[i], t1 = hi / direction[i];
                tMin = Math.Max(tMin, Math.Min(t0, t1));
                tMax = Math.Min(tMax, Math.Max(t0, t1));
            }
            // If the slabs do not overlap in t the result is empty; otherwise the t range can
            // include negative values, because the line is treated as infinite in both directions.
            return tMin > tMax ? new Range_dg(1e100, -1e100) : new Range_dg(tMin, tMax);
        }

        /// <summary>
        /// Distance from point to the axis ranges of a box or a rectangle; nearest gets the point
        /// of the ranges nearest to it (point itself when inside).
        /// </summary>
        internal static double GetNearest(Range_dg[] ranges, double[] point, double[] nearest)
        {
            // Clamps each coordinate into its range and adds up the squared gaps. Example: ranges
            // [0,2]×[0,2] and point (3, −1) give nearest = (2, 0) and a distance of √2 ≈ 1.414.
            double sum = 0.0;
            for (int i = 0; i < ranges.Length; i++)
            {
                // nearest is overwritten in place, so the caller must supply an array at least as
                // long as ranges.
                nearest[i] = Math.Max(ranges[i].m_min, Math.Min(ranges[i].m_max, point[i]));
                sum += (point[i] - nearest[i]) * (point[i] - nearest[i]);
            }
            return Math.Sqrt(sum);
        }
    }

    /// <summary>
    /// An axis-aligned rectangle stored as two Range_dg objects, one for x and one for y. Each is
    /// exchanged with native memory as a min/max pair of doubles.
    /// </summary>
    public class Rectangle_dg
    {
        public Range_dg[] m_ranges;

        /// <summary>
        /// The ranges are created before Copy, because Copy writes into existing Range_dg objects
        /// rather than making new ones.
        /// </summary>
        public unsafe Rectangle_dg(Rectangle_DG* box)
        {
            m_ranges = new Range_dg[2];
            m_ranges[0] = new Range_dg();
            m_ranges[1] = new Range_dg();
            Copy(box);
        }

        /// <summary>
        /// Both ranges start with the empty default (1, 0).
        /// </summary>
        public Rectangle_dg()
        {
            m_ranges = new Range_dg[2];
            m_ranges[0] = new Range_dg();
            m_ranges[1] = new Range_dg();
        }
        /// <summary>
        /// Walks the native record in 16-byte steps, one min/max pair per range, with the count
        /// taken from m_ranges.Length. Casting through byte* keeps each step at 16 bytes, whatever
        /// the size of Rectangle_DG.
        /// </summary>
        public unsafe void Copy(Rectangle_DG* rc)
        {

            Rectangle_DG* pt = rc;
            int i = 0;
            int num = m_ranges.Length;

            if (i < num)
            {
                do
                {
                    Range_dg range_dg = m_ranges[i];
                    range_dg.m_min = *(double*)pt;
                    range_dg.m_max = *(double*)((byte*)pt + 8);
                    i++;
                    pt = (Rectangle_DG*)((byte*)pt + 16);
                }
                while (i < num);
            }
        }

        /// <summary>
        /// Writes each range as min then max, 16 bytes apart, the mirror of Copy.
        /// </summary>
        public unsafe void CopyTo(Rectangle_DG* rc)
        {

            Rectangle_DG* rc2 = rc;
            int num = 0;
            int num2 = m_ranges.Length;

            if (num < num2)
            {
                do
                {
                    Range_dg range_dg = m_ranges[num];
                    *(double*)rc2 = range_dg.m_min;
                    *(double*)((byte*)rc2 + 8) = range_dg.m_max;
                    num++;
                    rc2 = (Rectangle_DG*)((byte*)rc2 + 16);
                }
                while (num < num2);
            }
        }

        /// <summary>
        /// Changes the Range_dg in place, so any reference already taken from m_ranges[i] sees the
        /// new values. i must be 0 or 1.
        /// </summary>
        public void Set(int i, double min, double max)
        {

            Range_dg[] array = m_ranges;
            array[i].m_min = min;
            array[i].m_max = max;
        }

        /// <summary>
        /// Returns the t range in which origin + t * direction lies inside the rectangle, using the
        /// 2D line's m_x arrays for both origin and direction.
        /// </summary>
        public Range_dg GetLineIntersection(Line2D_dg line)
        {
            return Range_dg.GetLineParameters(m_ranges, line.m_origin.m_x, line.m_direction.m_x);
        }

        /// <summary>
        /// Fills nearest.m_x with the closest point of the rectangle and returns the distance to
        /// it; a point inside the rectangle gives 0.
        /// </summary>
        public double Dist(T2D_dg point, T2D_dg nearest)
        {
            return Range_dg.GetNearest(m_ranges, point.m_x, nearest.m_x);
        }
    }

    /// <summary>
    /// An axis-aligned box stored as three Range_dg objects for x, y and z, exchanged with native
    /// memory as three min/max pairs of doubles.
    /// </summary>
    public class Box_dg
    {
        public Range_dg[] m_ranges;

        /// <summary>
        /// Fills the array with three empty ranges before Copy writes into them.
        /// </summary>
        public unsafe Box_dg(global::Box_DG* box)
        {
            m_ranges = new Range_dg[3];
            int num = 0;
            do
            {
                m_ranges[num] = new Range_dg();
                num++;
            }
            while (num < 3);
            Copy(box);
        }

        /// <summary>
        /// All three ranges start with the empty default (1, 0), so the box is empty until it is
        /// filled.
        /// </summary>
        public Box_dg()
        {
            m_ranges = new Range_dg[3];
            int num = 0;
            do
            {
                m_ranges[num] = new Range_dg();
                num++;
            }
            while (num < 3);
        }
        /// <summary>
        /// Reads three min/max pairs at offsets 0, 16 and 32, stepping through byte* so each step
        /// is exactly 16 bytes.
        /// </summary>
        public unsafe void Copy(global::Box_DG* box)
        {

            global::Box_DG* pt = box;
            int i = 0;
            int num = m_ranges.Length;

            if (i < num)
            {
                do
                {
                    Range_dg range_dg = m_ranges[i];
                    range_dg.m_min = *(double*)pt;
                    range_dg.m_max = *(double*)((byte*)pt + 8);
                    i++;
                    pt = (global::Box_DG*)((byte*)pt + 16);
                }
                while (i < num);
            }
        }

        /// <summary>
        /// Writes the three pairs back in the same layout that Copy reads.
        /// </summary>
        public unsafe void CopyTo(global::Box_DG* box)
        {

            global::Box_DG* box2 = box;
            int num = 0;
            int num2 = m_ranges.Length;

            if (num < num2)
            {
                do
                {
                    Range_dg range_dg = m_ranges[num];
                    *(double*)box2 = range_dg.m_min;
                    *(double*)((byte*)box2 + 8) = range_dg.m_max;
                    num++;
                    box2 = (global::Box_DG*)((byte*)box2 + 16);
                }
                while (num < num2);
            }
        }

        /// <summary>
        /// Changes range i in place; i must be 0, 1 or 2.
        /// </summary>
        public void Set(int i, double min, double max)
        {

            Range_dg[] array = m_ranges;
            array[i].m_min = min;
            array[i].m_max = max;
        }

        /// <summary>
        /// The returned range can include negative parameters, because GetLineParameters treats the
        /// line as extending both ways from its origin.
        /// </summary>
        public Range_dg GetRayIntersection(Line_dg line)
        {
            return Range_dg.GetLineParameters(m_ranges, line.m_origin.m_x, line.m_direction.m_v);
        }

        /// <summary>
        /// Fills nearest.m_x with the closest point of the box and returns the distance to it, 0
        /// when the point is inside.
        /// </summary>
        public double Dist(Point_dg point, Point_dg nearest)
        {
            return Range_dg.GetNearest(m_ranges, point.m_x, nearest.m_x);
        }

        /// <summary>
        /// Location of the box with respect to the plane (origin, normal) from the signed distances
        /// of its corners, as in SurfaceVsSurfaceLocation_DG: 0 unknown (empty box or zero normal),
        /// 2 negative side, 3 negative side touching, 4 crossing, 5 lying in the plane, 6 positive
        /// side touching, 7 positive side.
        /// </summary>
        public int GetLocationWrtPlane(Line_dg plane, double tolerance)
        {
            // The plane is passed as a Line_dg: the origin is a point on the plane and the
            // direction is the normal.
            double[] n = plane.m_direction.m_v, o = plane.m_origin.m_x;
            double len = Math.Sqrt(Vect_dg.Dot(n, n));
            // A zero normal or an empty range on any axis gives 0 before any corner is examined.
            if (len == 0.0 || m_ranges[0].m_min > m_ranges[0].m_max || m_ranges[1].m_min > m_ranges[1].m_max || m_ranges[2].m_min > m_ranges[2].m_max)
                return 0;
            // lo and hi start at the extremes so the first corner replaces both.
            double lo = double.MaxValue, hi = double.MinValue;
            // Bit i of corner chooses min (bit 0) or max (bit 1) on axis i. For example, corner 5
            // (binary 101) is (max x, min y, max z).
            for (int corner = 0; corner < 8; corner++)
            {
                double d = 0.0;
                for (int i = 0; i < 3; i++)
                    d += ((((corner >> i) & 1) == 0 ? m_ranges[i].m_min : m_ranges[i].m_max) - o[i]) * n[i] / len;
                lo = Math.Min(lo, d);
                hi = Math.Max(hi, d);
            }
            // The tests are ordered: wholly outside the tolerance band on either side comes first,
            // then lying within the band. Lying within the band has to come before the touching
            // cases because a flat box inside it would also pass those tests.
            if (hi < -tolerance)
                return 2;
            if (lo > tolerance)
                return 7;
            if (lo >= -tolerance && hi <= tolerance)
                return 5;
            // Example: box [0,1]³ and the plane through (0,0,0) with normal (0,0,1) give lo = 0
            // and hi = 1. That fails the tests for 2, 7, 5 and 3 and passes lo >= −tolerance, so
            // the result is 6.
            if (hi <= tolerance)
                return 3;
            if (lo >= -tolerance)
                return 6;
            // Corners lie beyond the tolerance on both sides. For example, the plane z = 0.5
            // through the box [0,1]³ gives lo = −0.5 and hi = 0.5, which is a crossing.
            return 4;
        }
    }

    /// <summary>
    /// Holds red, green and blue as floats at byte offsets 0, 4 and 8 of native Color_DG memory.
    /// There is no parameterless constructor, so every instance starts from a pointer or from three
    /// given values.
    /// </summary>
    public class Color_dg
    {
        public float red;
        public float green;
        public float blue;

        public unsafe Color_dg(Color_DG* clr)
        {
            red = *(float*)clr;
            green = *(float*)((byte*)clr + 4);
            blue = *(float*)((byte*)clr + 8);
        }

        public Color_dg(float r, float g, float b)
        {
            red = r;
            green = g;
            blue = b;
        }
        /// <summary>
        /// Refills the three channels from native memory using the same offsets as the pointer
        /// constructor.
        /// </summary>
        public unsafe void Copy(Color_DG* clr)
        {

            red = *(float*)clr;
            green = *(float*)((byte*)clr + 4);
            blue = *(float*)((byte*)clr + 8);
        }

        public unsafe void CopyTo(Color_DG* clr)
        {
            *(float*)clr = red;
            *(float*)((byte*)clr + 4) = green;
            *(float*)((byte*)clr + 8) = blue;
        }
    }

    /// <summary>
    /// Mirrors a native bitmap header: four ints at offsets 0, 4, 8 and 12, then two shorts at 16
    /// and 18. Only the header fields are copied; no pixel memory is touched.
    /// </summary>
    public class Bitmap_dg
    {
        public int type;
        public int width;
        public int height;
        public int widthBytes;
        public short planes;
        public short bitsPixel;

        /// <summary>
        /// Reads every field from the native header in the order of its layout.
        /// </summary>
        public unsafe void Copy(global::Bitmap_DG* bmp)
        {
            type = *(int*)bmp;
            width = *(int*)((byte*)bmp + 4);
            height = *(int*)((byte*)bmp + 8);
            widthBytes = *(int*)((byte*)bmp + 12);
            planes = *(short*)((byte*)bmp + 16);
            bitsPixel = *(short*)((byte*)bmp + 18);
        }

        public unsafe void CopyTo(global::Bitmap_DG* bmp)
        {
            *(int*)bmp = type;
            *(int*)((byte*)bmp + 4) = width;
            *(int*)((byte*)bmp + 8) = height;
            *(int*)((byte*)bmp + 12) = widthBytes;
            *(short*)((byte*)bmp + 16) = planes;
            *(short*)((byte*)bmp + 18) = bitsPixel;
        }
    }

    /// <summary>
    /// Settings sent to native code only; there is no Copy. CopyTo writes each bool as a 16-bit 0
    /// or 1 at offsets 0 and 2, and the doubles at 8 and 16. Bytes 4 to 7 are not written.
    /// </summary>
    public class MetrDistContext_dg
    {
        public bool includeChildren;
        public bool needAll;
        public double tolerance;
        public double precision;

        public unsafe void CopyTo(MetrDistContext_DG* ctx)
        {

            *(short*)ctx = (short)(includeChildren ? 1 : 0);


            *(short*)((byte*)ctx + 2) = (short)(needAll ? 1 : 0);
            *(double*)((byte*)ctx + 8) = tolerance;
            *(double*)((byte*)ctx + 16) = precision;
        }
    }

    /// <summary>
    /// Three flags written as 16-bit 0 or 1 values at offsets 0, 2 and 4. Nothing reads them back
    /// from native memory.
    /// </summary>
    public class MetrIsCloserThanContext_dg
    {
        public bool includeChildren;
        public bool further;
        public bool quickCheck;

        public unsafe void CopyTo(MetrIsCloserThanContext_DG* ctx)
        {

            *(short*)ctx = (short)(includeChildren ? 1 : 0);


            *(short*)((byte*)ctx + 2) = (short)(further ? 1 : 0);


            *(short*)((byte*)ctx + 4) = (short)(quickCheck ? 1 : 0);
        }
    }

    /// <summary>
    /// CopyTo writes the flag as a 16-bit 0 or 1 at offset 0 and the two doubles at offsets 8 and
    /// 16. Bytes 2 to 7 are left as they were.
    /// </summary>
    public class PathDetectorContext_dg
    {
        public bool decreasingStart;
        public double minDistToler;
        public double precision;

        public unsafe void CopyTo(PathDetectorContext_DG* ctx)
        {

            *(short*)ctx = (short)(decreasingStart ? 1 : 0);
            *(double*)((byte*)ctx + 8) = minDistToler;
            *(double*)((byte*)ctx + 16) = precision;
        }
    }

    class AdaptorNativeToCliInterf
    {
    }

    /// <summary>
    /// Base wrapper around a native IUnknown pointer. The constructor only stores the pointer and
    /// makes no reference-counting call of its own.
    /// </summary>
    class Unk : IUnk
    {
        protected unsafe IUnknown* m_iUnknown;

        public unsafe Unk(IUnknown* iUnknown)
        {
            this.m_iUnknown = iUnknown;
        }

        /// <summary>
        /// The end of the Query chain: it returns null for every name. Each wrapper overrides it to
        /// return itself when asked for its own interface name.
        /// </summary>
        public virtual IUnk Query(string typeName)
        {
            return null;
        }

        /// <summary>
        /// Returns the stored pointer as is, so a wrapper built with null returns null here.
        /// </summary>
        public unsafe IUnknown* GetNative()
        {
            return m_iUnknown;
        }

        /// <summary>
        /// Returns true for a null reference and for a wrapper whose native pointer is null. The
        /// MarshalAs attribute marshals the result to native callers as a one-byte value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsNull(IUnk iUn)
        {
            if (iUn == null) return true;
            Unk unk = (iUn as Unk);
            return unk.m_iUnknown == null;
        }
    }

    /// <summary>
    /// A public entry point to the null test, because Unk itself has no access modifier and is
    /// therefore internal to the assembly.
    /// </summary>
    public class UnkP
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsNull(IUnk iUn)
        {
            return Unk.IsNull(iUn);
        }
    }

    partial class UnkDg : Unk
    {
        /// <summary>
        /// Compares typeName in order, using exact case-sensitive string equality, and wraps the
        /// same pIUnknown in the first matching class. Some names do not follow the class name:
        /// I2DPointArray_DG builds PointArray2D_DG, I2DEditor_DG builds TwoDEditor_DG, and
        /// IAxiBase, IProfiles, IStripTopol and IBoundary have no _DG suffix.
        /// </summary>
        public unsafe static IUnk GetImplementation(string typeName, IUnknown* pIUnknown)
        {
            if (typeName == "IModel_DG")
            {
                return new Model_DG(pIUnknown);
            }

            if (typeName == "IObject_DG")
            {
                return new Object_DG(pIUnknown);
            }

            if (typeName == "IDictionary_DG")
            {
                return new Dictionary_DG(pIUnknown);
            }

            if (typeName == "IMatrix_DG")
            {
                return new Matrix_DG(pIUnknown);
            }

            if (typeName == "IObjectGenerator_DG")
            {
                return new ObjectGenerator_DG(pIUnknown);
            }

            if (typeName == "IFrame_DG")
            {
                return new Frame_DG(pIUnknown);
            }

            if (typeName == "ICurve_DG")
            {
                return new Curve_DG(pIUnknown);
            }

            if (typeName == "ILine_DG")
            {
                return new Line_DG(pIUnknown);
            }

            if (typeName == "IArrayDouble_DG")
            {
                return new ArrayDouble_DG(pIUnknown);
            }

            if (typeName == "ISetR1_DG")
            {
                return new SetR1_DG(pIUnknown);
            }

            if (typeName == "IArrayBool_DG")
            {
                return new ArrayBool_DG(pIUnknown);
            }

            if (typeName == "IGeometry_DG")
            {
                return new Geometry_DG(pIUnknown);
            }

            if (typeName == "IEntity_DG")
            {
                return new Entity_DG(pIUnknown);
            }

            if (typeName == "IAppearance_DG")
            {
                return new Appearance_DG(pIUnknown);
            }

            if (typeName == "IEntityArray_DG")
            {
                return new EntityArray_DG(pIUnknown);
            }

            if (typeName == "IBRepShape_DG")
            {
                return new BRepShape_DG(pIUnknown);
            }

            if (typeName == "IShapeArray_DG")
            {
                return new ShapeArray_DG(pIUnknown);
            }

            if (typeName == "IMapUnkn_DG")
            {
                return new MapUnkn_DG(pIUnknown);
            }

            if (typeName == "IView_DG")
            {
                return new View_DG(pIUnknown);
            }

            if (typeName == "IStdShape_DG")
            {
                return new StdShape_DG(pIUnknown);
            }

            if (typeName == "IStdShapeRef_DG")
            {
                return new StdShapeRef_DG(pIUnknown);
            }

            if (typeName == "IContext_DG")
            {
                return new Context_DG(pIUnknown);
            }

            if (typeName == "ICircle_DG")
            {
                return new Circle_DG(pIUnknown);
            }

            if (typeName == "IPointArray_DG")
            {
                return new PointArray_DG(pIUnknown);
            }

            if (typeName == "IBSplineCurve_DG")
            {
                return new BSplineCurve_DG(pIUnknown);
            }

            if (typeName == "IArrayInt_DG")
            {
                return new ArrayInt_DG(pIUnknown);
            }

            if (typeName == "I2DPointArray_DG")
            {
                return new PointArray2D_DG(pIUnknown);
            }

            if (typeName == "IBSplineCurve2d_DG")
            {
                return new BSplineCurve2d_DG(pIUnknown);
            }

            if (typeName == "IScene_DG")
            {
                return new Scene_DG(pIUnknown);
            }

            if (typeName == "ISelection_DG")
            {
                return new Selection_DG(pIUnknown);
            }

            if (typeName == "IPointSetGeometry_DG")
            {
                return new PointSetGeometry_DG(pIUnknown);
            }

            if (typeName == "ISegmentStripGeometry_DG")
            {
                return new SegmentStripGeometry_DG(pIUnknown);
            }

            if (typeName == "IBRepVertex_DG")
            {
                return new BRepVertex_DG(pIUnknown);
            }

            if (typeName == "IBRepEdge_DG")
            {
                return new BRepEdge_DG(pIUnknown);
            }

            if (typeName == "IUVSurface_DG")
            {
                return new UVSurface_DG(pIUnknown);
            }

            if (typeName == "ICurveArray_DG")
            {
                return new CurveArray_DG(pIUnknown);
            }

            if (typeName == "ICurve2d_DG")
            {
                return new Curve2d_DG(pIUnknown);
            }

            if (typeName == "IBRepFace_DG")
            {
                return new BRepFace_DG(pIUnknown);
            }

            if (typeName == "IBRepWire_DG")
            {
                return new BRepWire_DG(pIUnknown);
            }

            if (typeName == "IRectangleColor_DG")
            {
                return new RectangleColor_DG(pIUnknown);
            }

            if (typeName == "ILine2d_DG")
            {
                return new Line2d_DG(pIUnknown);
            }

            if (typeName == "IBRepBuilder_DG")
            {
                return new BRepBuilder_DG(pIUnknown);
            }

            if (typeName == "IPlane_DG")
            {
                return new Plane_DG(pIUnknown);
            }

            if (typeName == "ICylinder_DG")
            {
                return new Cylinder_DG(pIUnknown);
            }

            if (typeName == "ICone_DG")
            {
                return new Cone_DG(pIUnknown);
            }

            if (typeName == "ISphere_DG")
            {
                return new Sphere_DG(pIUnknown);
            }

            if (typeName == "ITorus_DG")
            {
                return new Torus_DG(pIUnknown);
            }

            if (typeName == "IBRepShell_DG")
            {
                return new BRepShell_DG(pIUnknown);
            }

            if (typeName == "IBRepSolid_DG")
            {
                return new BRepSolid_DG(pIUnknown);
            }

            if (typeName == "IBRepCompositeSolid_DG")
            {
                return new BRepCompositeSolid_DG(pIUnknown);
            }

            if (typeName == "IBRepCompound_DG")
            {
                return new BRepCompound_DG(pIUnknown);
            }

            if (typeName == "ICircle2d_DG")
            {
                return new Circle2d_DG(pIUnknown);
            }

            if (typeName == "IFrame2d_DG")
            {
                return new Frame2d_DG(pIUnknown);
            }

            if (typeName == "IPointMatrix_DG")
            {
                return new PointMatrix_DG(pIUnknown);
            }

            if (typeName == "IBSplineSurface_DG")
            {
                return new BSplineSurface_DG(pIUnknown);
            }

            if (typeName == "IPartialSplineProps_DG")
            {
                return new PartialSplineProps_DG(pIUnknown);
            }

            if (typeName == "IBRepBuilderEx_DG")
            {
                return new BRepBuilderEx_DG(pIUnknown);
            }

            if (typeName == "IWireArrayToSurfaceBuilder_DG")
            {
                return new WireArrayToSurfaceBuilder_DG(pIUnknown);
            }

            if (typeName == "IBRepGeometry_DG")
            {
                return new BRepGeometry_DG(pIUnknown);
            }

            if (typeName == "IBRepFeaturePrism_DG")
            {
                return new BRepFeaturePrism_DG(pIUnknown);
            }

            if (typeName == "IBRepFillet_DG")
            {
                return new BRepFillet_DG(pIUnknown);
            }

            if (typeName == "IBooleanEntity_DG")
            {
                return new BooleanEntity_DG(pIUnknown);
            }

            if (typeName == "IBRepChamfer_DG")
            {
                return new BRepChamfer_DG(pIUnknown);
            }

            if (typeName == "IBRepDraftAngle_DG")
            {
                return new BRepDraftAngle_DG(pIUnknown);
            }

            if (typeName == "IBox_DG")
            {
                return new Box_DG(pIUnknown);
            }

            if (typeName == "ILineStyle_DG")
            {
                return new LineStyle_DG(pIUnknown);
            }

            if (typeName == "IMetrics_DG")
            {
                return new Metrics_DG(pIUnknown);
            }

            if (typeName == "IControlInitialisationContext_DG")
            {
                return new ControlInitialisationContext_DG(pIUnknown);
            }

            if (typeName == "IGlobalAPI_DG")
            {
                return new GlobalAPI_DG(pIUnknown);
            }

            if (typeName == "IUserData_DG")
            {
                return new UserData_DG(pIUnknown);
            }

            if (typeName == "IBSplineCurveInterpolator_DG")
            {
                return new BSplineCurveInterpolator_DG(pIUnknown);
            }

            if (typeName == "IGeometricObject_DG")
            {
                return new GeometricObject_DG(pIUnknown);
            }

            if (typeName == "IPolygon3D_DG")
            {
                return new Polygon3D_DG(pIUnknown);
            }

            if (typeName == "IPartialBezierProps_DG")
            {
                return new PartialBezierProps_DG(pIUnknown);
            }

            if (typeName == "IBezierSurface_DG")
            {
                return new BezierSurface_DG(pIUnknown);
            }

            if (typeName == "ISurfaceOfRevolution_DG")
            {
                return new SurfaceOfRevolution_DG(pIUnknown);
            }

            if (typeName == "IMaterial_DG")
            {
                return new Material_DG(pIUnknown);
            }

            if (typeName == "IFrameArray_DG")
            {
                return new FrameArray_DG(pIUnknown);
            }

            if (typeName == "ISurfacePoint_DG")
            {
                return new SurfacePoint_DG(pIUnknown);
            }

            if (typeName == "IError_DG")
            {
                return new Error_DG(pIUnknown);
            }

            if (typeName == "IDraw_DG")
            {
                return new Draw_DG(pIUnknown);
            }

            if (typeName == "IList_DG")
            {
                return new List_DG(pIUnknown);
            }

            if (typeName == "IVertex_DG")
            {
                return new Vertex_DG(pIUnknown);
            }

            if (typeName == "IVertexSegment_DG")
            {
                return new VertexSegment_DG(pIUnknown);
            }

            if (typeName == "ISimplex_DG")
            {
                return new Simplex_DG(pIUnknown);
            }

            if (typeName == "IMesh_DG")
            {
                return new Mesh_DG(pIUnknown);
            }

            if (typeName == "IArray_DG")
            {
                return new Array_DG(pIUnknown);
            }

            if (typeName == "IMeshAlgor_DG")
            {
                return new MeshAlgor_DG(pIUnknown);
            }

            if (typeName == "IPointCloud_DG")
            {
                return new PointCloud_DG(pIUnknown);
            }

            if (typeName == "IMeshPoint_DG")
            {
                return new MeshPoint_DG(pIUnknown);
            }

            if (typeName == "IMapUint64_DG")
            {
                return new MapUint64_DG(pIUnknown);
            }

            if (typeName == "IObjectOriented_DG")
            {
                return new ObjectOriented_DG(pIUnknown);
            }

            if (typeName == "IPick_DG")
            {
                return new Pick_DG(pIUnknown);
            }

            if (typeName == "IDataContext_DG")
            {
                return new DataContext_DG(pIUnknown);
            }

            if (typeName == "ISTLDataContext_DG")
            {
                return new STLDataContext_DG(pIUnknown);
            }

            if (typeName == "IBlob_DG")
            {
                return new Blob_DG(pIUnknown);
            }

            if (typeName == "IDiffSurface_DG")
            {
                return new DiffSurface_DG(pIUnknown);
            }

            if (typeName == "ISurfacePointArray_DG")
            {
                return new SurfacePointArray_DG(pIUnknown);
            }

            if (typeName == "IEuclideanShortestPath_DG")
            {
                return new EuclideanShortestPath_DG(pIUnknown);
            }

            if (typeName == "IMove_DG")
            {
                return new Move_DG(pIUnknown);
            }

            if (typeName == "IKinematicSet_DG")
            {
                return new KinematicSet_DG(pIUnknown);
            }

            if (typeName == "IPathCollisionDetector_DG")
            {
                return new PathCollisionDetector_DG(pIUnknown);
            }

            if (typeName == "IArc_DG")
            {
                return new Arc_DG(pIUnknown);
            }

            if (typeName == "IArcSpline3DCurve_DG")
            {
                return new ArcSpline3DCurve_DG(pIUnknown);
            }

            if (typeName == "ICurveFreeForm_DG")
            {
                return new CurveFreeForm_DG(pIUnknown);
            }

            if (typeName == "ILighting_DG")
            {
                return new Lighting_DG(pIUnknown);
            }

            if (typeName == "ILightSource_DG")
            {
                return new LightSource_DG(pIUnknown);
            }

            if (typeName == "IFont_DG")
            {
                return new Font_DG(pIUnknown);
            }

            // This name has no _DG suffix, unlike most others, so callers must pass it in exactly
            // this form.
            if (typeName == "IAxiBase")
            {
                return new AxiBase_DG(pIUnknown);
            }

            if (typeName == "IStrip_DG")
            {
                return new Strip_DG(pIUnknown);
            }

            if (typeName == "IProfiles")
            {
                return new Profiles_DG(pIUnknown);
            }

            if (typeName == "IStripTopol")
            {
                return new StripTopol_DG(pIUnknown);
            }

            if (typeName == "IBoundary")
            {
                return new Boundary_DG(pIUnknown);
            }

            if (typeName == "IEllipse_DG")
            {
                return new Ellipse_DG(pIUnknown);
            }

            if (typeName == "ICurveGeometry_DG")
            {
                return new CurveGeometry_DG(pIUnknown);
            }

            if (typeName == "IConstraint_DG")
            {
                return new Constraint_DG(pIUnknown);
            }

            if (typeName == "IMeasurement_DG")
            {
                return new Measurement_DG(pIUnknown);
            }

            if (typeName == "IViewPoint_DG")
            {
                return new ViewPoint_DG(pIUnknown);
            }

            if (typeName == "IViewPointArray_DG")
            {
                return new ViewPointArray_DG(pIUnknown);
            }

            if (typeName == "ITexture_DG")
            {
                return new Texture_DG(pIUnknown);
            }

            // A name that starts with a digit maps to a class named TwoDEditor_DG.
            if (typeName == "I2DEditor_DG")
            {
                return new TwoDEditor_DG(pIUnknown);
            }

            if (typeName == "IEntity2d_DG")
            {
                return new Entity2d_DG(pIUnknown);
            }

            if (typeName == "IModel2d_DG")
            {
                return new Model2d_DG(pIUnknown);
            }

            if (typeName == "ILabel_DG")
            {
                return new Label_DG(pIUnknown);
            }

            if (typeName == "IDynamicScreenItem_DG")
            {
                return new DynamicScreenItem_DG(pIUnknown);
            }

            if (typeName == "IDynamicScreenItemManager_DG")
            {
                return new DynamicScreenItemManager_DG(pIUnknown);
            }

            if (typeName == "ISmartLabelManager_DG")
            {
                return new SmartLabelManager_DG(pIUnknown);
            }

            if (typeName == "ISticky_DG")
            {
                return new Sticky_DG(pIUnknown);
            }

            if (typeName == "ILabelGeometry_DG")
            {
                return new LabelGeometry_DG(pIUnknown);
            }

            if (typeName == "ICutEffect_DG")
            {
                return new CutEffect_DG(pIUnknown);
            }

            if (typeName == "ISpinEffect_DG")
            {
                return new SpinEffect_DG(pIUnknown);
            }

            if (typeName == "IKinematicEntity_DG")
            {
                return new KinematicEntity_DG(pIUnknown);
            }

            if (typeName == "IBitmap_DG")
            {
                return new Bitmap_DG(pIUnknown);
            }

            if (typeName == "IVirtualView_DG")
            {
                return new VirtualView_DG(pIUnknown);
            }

            if (typeName == "IMeshGeometry_DG")
            {
                return new MeshGeometry_DG(pIUnknown);
            }

            if (typeName == "IElement_DG")
            {
                return new Element_DG(pIUnknown);
            }

            if (typeName == "IRectangularTrimmedSurface_DG")
            {
                return new RectangularTrimmedSurface_DG(pIUnknown);
            }

            // Any name not listed gives null rather than an exception, so callers must check the
            // result.
            return null;
        }
    }

    partial class Model_DG : UnkDg, IModel_dg
    {
        /// <summary>
        /// Answers the query with this wrapper itself only for the exact name IModel_DG; any other
        /// name is passed on to base.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk result;
            if (typeName == "IModel_DG")
            {
                result = this;
            }
            else
            {
                result = base.Query(typeName);
            }
            return result;
        }
    }

    partial class View_DG : UnkDg, IView_dg
    {
        /// <summary>
        /// Returns this wrapper for IView_DG and passes every other name to base.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk result;
            if (typeName == "IView_DG")
            {
                result = this;
            }
            else
            {
                result = base.Query(typeName);
            }
            return result;
        }
    }

    partial class Entity_DG : UnkDg, IEntity_dg
    {
        /// <summary>
        /// Returns this wrapper for IEntity_DG and passes every other name to base.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk result;
            if (typeName == "IEntity_DG")
            {
                result = this;
            }
            else
            {
                result = base.Query(typeName);
            }
            return result;
        }
    }

    partial class EntityArray_DG : UnkDg, IEntityArray_dg
    {
        /// <summary>
        /// Returns this wrapper for IEntityArray_DG and passes every other name to base.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk result;
            if (typeName == "IEntityArray_DG")
            {
                result = this;
            }
            else
            {
                result = base.Query(typeName);
            }
            return result;
        }
    }

    partial class Dictionary_DG : UnkDg, IDictionary_dg
    {
        /// <summary>
        /// Returns this wrapper for IDictionary_DG and passes every other name to base.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk result;
            if (typeName == "IDictionary_DG")
            {
                result = this;
            }
            else
            {
                result = base.Query(typeName);
            }
            return result;
        }
    }

    partial class List_DG : UnkDg, IList_dg
    {
        /// <summary>
        /// Returns this wrapper for IList_DG and passes every other name to base.Query.
        /// </summary>
        public override IUnk Query(string typeName)
        {
            IUnk result;
            if (typeName == "IList_DG")
            {
                result = this;
            }
            else
            {
                result = base.Query(typeName);
            }
            return result;
        }
    }

    /// <summary>
    /// A set of event hooks whose default bodies do nothing, so only the handlers a subclass
    /// overrides have any effect.
    /// </summary>
    public class EventManagerCli
    {
        public virtual void CurrentEntitySetChanged(IEntityArray_dg iEntityArr)
        {
        }

        /// <summary>
        /// The selection item type arrives as a plain int rather than an enum, together with the
        /// element list, the entity and a context dictionary.
        /// </summary>
        public virtual void SelectionHandler(int SelectionItemType_DG_val, IList_dg elements, IEntity_dg entity, IDictionary_dg context)
        {
        }

        /// <summary>
        /// A generic hook that carries an event type and two integer values.
        /// </summary>
        public virtual void IntIntHandler(int callBackEventType, int n0, int n1)
        {
        }

        /// <summary>
        /// A generic hook that carries an event type and two untyped values, so an override must
        /// cast them according to callBackEventType.
        /// </summary>
        public virtual void MiscHandler(int callBackEventType, object par0, object par1)
        {
        }
    }

    /// <summary>
    /// Converts between native VARIANT memory and .NET objects through the Marshal class.
    /// </summary>
    class NetAdaptor
    {
        public static unsafe object VariantToObject(tagVARIANT* obj)
        {
            // A null pointer becomes a null object rather than being passed to the marshaller.
            if (obj == null)
            {
                return null;
            }
            IntPtr pSrcNativeVariant = (IntPtr)obj;
            // Marshal.GetObjectForNativeVariant builds the .NET object that matches the VARIANT's
            // type tag and value.
            object objectForNativeVariant = Marshal.GetObjectForNativeVariant(pSrcNativeVariant);
            return objectForNativeVariant;
        }

        public unsafe static tagVARIANT* ObjectToVariant(object obj)
        {
            // Gets 16 bytes from Module1.@new, the size of a VARIANT in a 32-bit process.
            tagVARIANT* ptr = (tagVARIANT*)Module1.@new(16u);

            tagVARIANT* ptr2 = ptr;
            // VariantInit sets the block to the empty variant before
            // Marshal.GetNativeVariantForObject writes obj into it.
            Module1.VariantInit(ptr2);
            IntPtr pDstNativeVariant = (IntPtr)ptr;
            Marshal.GetNativeVariantForObject(obj, pDstNativeVariant);
            // The block obtained here is handed to the caller, and nothing in this method frees
            // it.
            return ptr;
        }
    }
}
