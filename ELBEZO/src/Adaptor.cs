/*
 * Converts geometry, color, font and query-context values between the adaptor library's
 * underscore-suffixed types and this namespace's Dg types. It also defines a three-axis box class
 * and shared numeric constants built on them. Each C overload builds a local value from an adaptor
 * value and each T overload does the reverse, copying coordinates, limits or flags field by field
 * into a new object. BoxDg does its own arithmetic on three RangeDg limits. For ray intersection,
 * point distance and plane location it converts itself and its arguments with T, calls the
 * adaptor's method and converts the answer back. Cs supplies the default tolerance and large limit
 * used by both classes' comparisons.
 */
using System;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
	/// <summary>
	/// C turns an adaptor-library value into its local counterpart and T turns a local value into
	/// an adaptor-library value; the overloads differ only by argument type, so each call's
	/// direction is chosen by what it is given.
	/// </summary>
	public class Adaptor
	{
		public static PointDg C(Point_dg pt)
		{
			PointDg p = new PointDg(
				pt.Get(0),
				pt.Get(1),
				pt.Get(2)
				);
			return p;
		}
		public static Point_dg T(PointDg pt)
		{
			Point_dg p = new Point_dg(
				pt.Get(0),
				pt.Get(1),
				pt.Get(2)
				);
			return p;
		}

		public static VectDg C(Vect_dg v)
		{
			VectDg vd = new VectDg(
				v.Get(0),
				v.Get(1),
				v.Get(2)
				);
			return vd;
		}
		public static Vect_dg T(VectDg v)
		{
			Vect_dg vd = new Vect_dg(
				v.Get(0),
				v.Get(1),
				v.Get(2)
				);
			return vd;
		}

		public static RangeDg C(Range_dg rg)
		{
			RangeDg r = new RangeDg(
				rg.m_min,
				rg.m_max
				);
			return r;
		}
		public static Range_dg T(RangeDg rg)
		{
			Range_dg r = new Range_dg(
				rg.m_min,
				rg.m_max
				);
			return r;
		}

		public static Line2D_dg T(Line2DDg line)
		{
			return new Line2D_dg(
				T(line.Origin),
				T(line.Direction)
				);
		}
		public static Line2DDg C(Line2D_dg line)
		{
			return new Line2DDg(
				C(line.m_origin),
				C(line.m_direction)
				);
		}

		public static Line_dg T(LineDg line)
		{
			return new Line_dg(
				T(line.Origin),
				T(line.Direction)
				);
		}
		public static LineDg C(Line_dg line)
		{
			return new LineDg(
				C(line.m_origin),
				C(line.m_direction)
				);
		}
		
		/// <summary>
		/// A plane crosses to the adaptor as a Line_dg whose origin is the plane origin and whose
		/// direction holds the normal; CopyPlane reads it back the same way, so the two must stay
		/// paired.
		/// </summary>
		public static Line_dg T(PlaneDg plane)
		{
			return new Line_dg(
				T(plane.Origin),
				T(plane.Normal)
				);
		}
		public static PlaneDg CopyPlane(Line_dg plane)
		{
			return new PlaneDg(
				C(plane.m_origin),
				C(plane.m_direction)
				);
		}

		/// <summary>
		/// Limits are written with Set into the ranges the new RectangleDg already holds, for axes
		/// 0 and 1 only; the box overloads below do the same for three axes.
		/// </summary>
		public static RectangleDg C(Rectangle_dg rc)
		{
			RectangleDg r = new RectangleDg();
			for(int i=0; i<2; ++i)
				r[i].Set(
					rc.m_ranges[i].m_min,
					rc.m_ranges[i].m_max
					);
			return r;
		}
		public static Rectangle_dg T(RectangleDg rc)
		{
			Rectangle_dg r = new Rectangle_dg();
			for(int i=0; i<2; ++i)
				r.m_ranges[i].Set(
					rc[i].m_min,
					rc[i].m_max
					);
			return r;
		}

		public static BoxDg C(Box_dg box)
		{
			BoxDg b = new BoxDg();
			for(int i=0; i<3; ++i)
				b[i].Set(
					box.m_ranges[i].m_min,
					box.m_ranges[i].m_max
					);
			return b;
		}
		public static Box_dg T(BoxDg box)
		{
			Box_dg b = new Box_dg();
			for(int i=0; i<3; ++i)
				b.m_ranges[i].Set(
					box[i].m_min,
					box[i].m_max
					);
			return b;
		}

		public static PairIntDg C(PairInt_dg pair)
		{
			return new PairIntDg(
				pair.first,
				pair.second
				);
		}
		public static PairInt_dg T(PairIntDg pair)
		{
			return new PairInt_dg(
				pair.first,
				pair.second
				);
		}

		public static T2DDg C(T2D_dg pair)
		{
			return new T2DDg(
				pair.Get(0),
				pair.Get(1)
				);
		}
		public static T2D_dg T(T2DDg pair)
		{
			return new T2D_dg(
				pair.Get(0),
				pair.Get(1)
				);
		}

		/// <summary>
		/// Channels are fractions scaled by 255 and truncated, not rounded, so 0.5 becomes 127;
		/// FromArgb throws ArgumentException if a truncated value falls outside 0 to 255.
		/// </summary>
		public static System.Drawing.Color C(Color_dg clr)
		{
			int red   = (int)((Single)clr.red   * 255);
			int green = (int)((Single)clr.green * 255);
			int blue  = (int)((Single)clr.blue  * 255);
			return System.Drawing.Color.FromArgb(red, green, blue);
		}
		/// <summary>
		/// Each byte channel is divided by 255, so 255 gives 1.0 and 0 gives 0.0; alpha is dropped
		/// here, and the FromArgb call in C always yields an opaque color.
		/// </summary>
		public static Color_dg T(System.Drawing.Color clr)
		{
			return new Color_dg(
				(float)clr.R/255,	
				(float)clr.G/255,	
				(float)clr.B/255
				);
		}

		public static MetrDistContext_DG C(MetrDistContext_dg ctxt)
		{
			MetrDistContext_DG ctx = new MetrDistContext_DG();
			ctx.includeChildren = ctxt.includeChildren;
			ctx.needAll = ctxt.needAll;
			ctx.tolerance = ctxt.tolerance;
			ctx.precision = ctxt.precision;
			return ctx;
		}
		public static MetrDistContext_dg T(MetrDistContext_DG ctxt)
		{
			MetrDistContext_dg ctx = new MetrDistContext_dg();
			ctx.includeChildren = ctxt.includeChildren;
			ctx.needAll = ctxt.needAll;
			ctx.tolerance = ctxt.tolerance;
			ctx.precision = ctxt.precision;
			return ctx;
		}

		public static MetrIsCloserThanContext_DG C(MetrIsCloserThanContext_dg ctxt)
		{
			MetrIsCloserThanContext_DG ctx = new MetrIsCloserThanContext_DG();
			ctx.includeChildren = ctxt.includeChildren;
			ctx.further = ctxt.further;
			ctx.quickCheck = ctxt.quickCheck;
			return ctx;
		}
		public static MetrIsCloserThanContext_dg T(MetrIsCloserThanContext_DG ctxt)
		{
			MetrIsCloserThanContext_dg ctx = new MetrIsCloserThanContext_dg();
			ctx.includeChildren = ctxt.includeChildren;
			ctx.further = ctxt.further;
			ctx.quickCheck = ctxt.quickCheck;
			return ctx;
		}

		public static PathDetectorContext_dg T(PathDetectorContext_DG ctxt)
		{
			PathDetectorContext_dg ctx = new PathDetectorContext_dg();
			ctx.decreasingStart = ctxt.decreasingStart;
			ctx.minDistToler = ctxt.minDistToler;
			ctx.precision = ctxt.precision;
			return ctx;
		}

		/// <summary>
		/// The adaptor's size is passed as the em size, which this System.Drawing constructor
		/// interprets in points.
		/// </summary>
		public static System.Drawing.Font C(IFont_dg iFont)
		{
			float em = iFont.GetSize();
			return new System.Drawing.Font(iFont.GetFaceName(), em);
		}
	}

	/// <summary>
	/// Axis-aligned box held as three RangeDg limits, index 0 for x, 1 for y and 2 for z, as the
	/// six-value constructor assigns them. Ratio arguments below are per-axis positions in a range,
	/// 0 for the minimum and 1 for the maximum, as GetCornerRatios shows.
	/// </summary>
	public class BoxDg
	{
		// Construction
		private RangeDg[] m_range;
		/// <summary>
		/// Every constructor calls this first so each axis owns its own RangeDg before any limit is
		/// written; all setters assume the three entries exist.
		/// </summary>
		private void Construct()
		{
			m_range = new RangeDg[3];
			for (byte i=0; i<3; ++i)
				m_range[i] = new RangeDg();
		}

		public BoxDg()
		{
			Construct();
		}
		/// <summary>
		/// Limits are copied into fresh ranges, so the new box shares no RangeDg object with the
		/// source.
		/// </summary>
		public BoxDg(BoxDg box)
		{
			Construct();
			Copy(box);
		}
		public BoxDg(double minx, double maxx, double miny, double maxy, double minz, double maxz)
		{
			Construct();
			m_range[0].Min = minx;	m_range[0].Max = maxx;
			m_range[1].Min = miny;	m_range[1].Max = maxy;
			m_range[2].Min = minz;	m_range[2].Max = maxz;
		}
		public BoxDg(RangeDg rangeX, RangeDg rangeY, RangeDg rangeZ) 
		{
			Construct();
			m_range[0].Min = rangeX.Min;	m_range[0].Max = rangeX.Max;
			m_range[1].Min = rangeY.Min;	m_range[1].Max = rangeY.Max;
			m_range[2].Min = rangeZ.Min;	m_range[2].Max = rangeZ.Max;
		}

		public BoxDg(bool random)
		{
			Construct();
			if( random) MakeRandom();
		}

		// Operations
		public void Copy(BoxDg box)
		{
			for (byte i=0; i<3; ++i)
				m_range[i].Copy(box.m_range[i]);
		}

		// Set / Get
		public RangeDg this[int index]
		{
			get { return m_range[index]; }
			// Unlike SetRange, the setter stores the given object itself, so box and caller then
			// share that range and later edits to either show in both.
			set { m_range[index] = value;}
		}
		public RangeDg GetRange(int axis)
		{
			return m_range[axis];
		}
		public void SetRange(int axis, double min, double max)
		{ m_range[axis].Set(min, max); }
		public void SetRange(int axis, RangeDg rg)
		{ m_range[axis].Copy(rg); }

		public void SetAllRanges(double min, double max)
		{
			for(byte i=0; i< 3; ++i)
				m_range[i].Set(min, max);
		}
		public void SetEmpty()
		{
			m_range[0].SetEmpty();
			m_range[1].SetEmpty();
			m_range[2].SetEmpty();
		}
		public void MovePointTo(PointDg ratios, PointDg target)
		{
			for (byte i=0; i<3; ++i)
				m_range[i].MovePointTo(ratios[i], target[i]);
		}
		public void MoveCenterTo(PointDg pt)
		{
			for(byte i = 0; i< 3; ++i)
				m_range[i].MoveCenterTo(pt[i]);
		}
		/// <summary>
		/// Moves without resizing: for each axis, the point at the corner's ratio is moved to pt's
		/// coordinate, e.g. bottomRightBack uses ratios (1,0,0).
		/// </summary>
		public void MoveCornerTo(BoxCorner corner, PointDg pt)
		{
			PointDg ratios = GetCornerRatios(corner);
			for (byte i=0; i<3; ++i)
				m_range[i].MovePointTo(ratios[i], pt[i]);
		}
		public void Expand(double by)
		{
			for(byte i = 0; i< 3; ++i)
				m_range[i].Expand(by);
		}
		public void Scale(double ratio)
		{
			for(byte i=0; i<3; ++i)
			{
				double len = m_range[i].GetLength();
				// The new length is ratio times the current one, e.g. length 4 with ratio 0.5
				// gives 2, handed to SetLengthKeepCenter.
				double newLen = ratio*len;
				m_range[i].SetLengthKeepCenter(newLen);
			}
		}
		public void Scale(double ratio, PointDg center)
		{
			for (byte i=0; i<3; ++i)
				m_range[i].Scale(ratio, center[i]);
		}
		/// <summary>
		/// Only axes 0 and 1 are scaled, each with its own ratio; the z range is left unchanged.
		/// </summary>
		public void Scale(T2DDg ratios, PointDg center)
		{
			for (byte i=0; i<2; ++i)
				m_range[i].Scale(ratios[i], center[i]);
		}

		public void Include(PointDg pt)
		{
			for(byte i = 0; i< 3; ++i)
				m_range[i].Include(pt[i]);
		}
		public void Include(BoxDg box)
		{
			for(byte i = 0; i< 3; ++i)
				m_range[i].Include(box[i]);
		}
		public bool Intersect(BoxDg box)
		{
			bool res = true;
			// All three axes are tested even after a miss; the result is true only if every axis's
			// Intersect returned true.
			for (byte i=0; i<3; ++i)
				if(!m_range[i].Intersect(box.m_range[i])) res = false;
			return res;
		}
		public BoxDg GetIntersection(BoxDg box)
		{
			BoxDg intersection = new BoxDg(this);
			intersection.Intersect(box);
			return intersection;
		}

		public double GetLimit(int axis, bool min) 
		{ return m_range[axis].GetLimit(min ? 0 : 1); }

		public PointDg GetPoint(double r0, double r1, double r2)
		{
			return new PointDg(
				m_range[0].GetPointAtRatio(r0),
				m_range[1].GetPointAtRatio(r1), 
				m_range[2].GetPointAtRatio(r2)
				);
		}
		public PointDg GetPoint(PointDg ratios)
		{
			return GetPoint(ratios[0], ratios[1], ratios[2]);
		}
		public PointDg GetRatios(PointDg point)
		{
			// Assert point is between limits!
			PointDg ratios = new PointDg();
			for (byte i=0; i<3; ++i)
				ratios[i] = GetRange(i).GetRatio(point[i]);
			return ratios;
		}
		public PointVsSolidLocation_DG GetPointLocation(PointDg point)
		{
			return GetPointLocation(point, Cs.Tol);
		}
		public PointVsSolidLocation_DG GetPointLocation(PointDg point, double tolerance)
		{
			// Classifies by elimination: outside the tolerant closed box gives Outside and
			// strictly inside gives Open, so past these two checks the point lies on the boundary.
			if(!IsIn(point, tolerance)) 
				return PointVsSolidLocation_DG.Outside;
			if(IsInOpen(point, tolerance))
				return PointVsSolidLocation_DG.Open;
			RangeLocation[] locations = new RangeLocation[3];
			for(byte i = 0; i< 3; ++i)
				locations[i] = m_range[i].GetPointLocation(point[i], tolerance);
			// Counts axes whose range reports Interval for the coordinate: none gives Vertex, one
			// gives Edge, two or three give Face; a boundary point with two such axes is a Face.
			int outsideCount = 0;
			for(byte i = 0; i< 3; ++i)
				if(locations[i] == RangeLocation.Interval) outsideCount++;
			if(outsideCount == 0) 
				return PointVsSolidLocation_DG.Vertex;
			if(outsideCount == 1) 
				return PointVsSolidLocation_DG.Edge;
			return PointVsSolidLocation_DG.Face;
		}

		public RectangleDg GetCrossSection(int axis0, int axis1)
		{
			// Returns null for an axis outside 0..2 or for equal axes, so callers must test for
			// null.
			if(axis0 < 0 || axis0 >= 3) return null;
			if(axis1 < 0 || axis1 >= 3) return null;
			if(axis0 == axis1) return null;
			return new RectangleDg(m_range[axis0], m_range[axis1]);
		}

		// Attributes
		public PointDg GetCenter()
		{
			return new PointDg(
				m_range[0].GetCenter(),
				m_range[1].GetCenter(),
				m_range[2].GetCenter()
				);
		}
		public PointDg GetDimensions()
		{
			PointDg dims = new PointDg();
			for (byte i=0; i<3; ++i)
				dims[i] = m_range[i].GetLength();
			return dims;
		}
		public double GetDimension(int axis)
		{ return m_range[axis].GetLength(); }
		public double GetMaxDimension()
		{
			// Starting at 0 means a box with no length above 0 reports 0.
			double max = 0.0;
			for (byte i=0; i<3; ++i)
			{
				double d = m_range[i].GetLength();
				if(d > max) max = d;
			}
			return max;
		}
		public double GetMinDimension()
		{
			// Starting at Cs.Inf lets any smaller axis length replace it.
			double min = Cs.Inf;
			for (byte i=0; i<3; ++i)
			{
				double d = m_range[i].GetLength();
				if(d < min) min = d;
			}
			return min;
		}

		public PointDg GetCorner(int corner)
		{
			return GetCorner((BoxCorner)corner);
		}
		public PointDg GetCorner(BoxCorner corner)
		{
			PointDg ratios = GetCornerRatios(corner);
			return GetPoint(ratios);
		}
		/// <summary>
		/// Left, bottom and back map to ratio 0 and right, top and front to 1 on x, y and z; any
		/// value not listed, topLeftFront included, yields (0,1,1).
		/// </summary>
		public PointDg GetCornerRatios(BoxCorner corner)
		{
			if(corner == BoxCorner.bottomLeftBack)
				return new PointDg(0, 0, 0);
			if(corner == BoxCorner.bottomRightBack)
				return new PointDg(1, 0, 0);
			if(corner == BoxCorner.topRightBack)
				return new PointDg(1, 1, 0);
			if(corner == BoxCorner.topLeftBack)
				return new PointDg(0, 1, 0);
			if(corner == BoxCorner.bottomLeftFront)
				return new PointDg(0, 0, 1);
			if(corner == BoxCorner.bottomRightFront)
				return new PointDg(1, 0, 1);
			if(corner == BoxCorner.topRightFront)
				return new PointDg(1, 1, 1);
			return new PointDg(0, 1, 1);
		}

		public double GetVolume()
		{
			double volume = 1.0;
			for (byte i=0; i<3; ++i)
				volume *= m_range[i].GetLength();
			return volume;
		}
		/// <summary>
		/// Projection is linear and the box convex, so the range spanned by the eight projected
		/// corners is the box's full projection onto the line; an empty box returns a new, unfilled
		/// RangeDg.
		/// </summary>
		public RangeDg GetProjectionToLine(LineDg line)
		{
			RangeDg proj = new RangeDg();
			if(IsEmpty())
				return proj;
			// Each i from 0 to 7 goes through GetCorner(int), which casts it to BoxCorner; a value
			// GetCornerRatios does not name falls to (0,1,1).
			for (byte i=0; i<8; ++i)
			{
				PointDg corner = GetCorner(i);
				double p = line.ProjectPoint(ref corner);
				proj.Include(p);
			}
			return proj;
		}

		public RangeDg GetLineIntersection(LineDg line)
		{
			// Both box and line are converted to adaptor types, the adaptor computes the ray
			// intersection, and C converts its range back.
			Line_dg l = Adaptor.T(line);
			return Adaptor.C(Adaptor.T(this).GetRayIntersection(l));
		}

		// Basic Properties
		public bool Is(double xmin, double xmax, double ymin, double ymax, double zmin, double zmax, double tolerance)
		{
			if(!m_range[0].Is(xmin, xmax, tolerance)) return false;
			if(!m_range[1].Is(ymin, ymax, tolerance)) return false;
			if(!m_range[2].Is(zmin, zmax, tolerance)) return false;
			return true;
		}
		/// <summary>
		/// A single empty axis makes the whole box empty, whatever the other two axes hold.
		/// </summary>
		public bool IsEmpty()
		{
			byte i=0;
			while(i<3)
			{
				if(m_range[i].IsEmpty())
					return true;
				++i;
			}
			return false;
		}
		public bool IsFinite()
		{
			for(int i = 0; i< 3; ++i)
				if(m_range[i].IsUnlimited())
					return false;
			return true;
		}
		public bool IsSame(BoxDg box)
		{
			return IsSame(box, Cs.Tol);
		}
		public bool IsSame(BoxDg box, double tolerance)
		{
			for (byte i=0; i<3; ++i)
				if(!m_range[i].IsSame(box.m_range[i], tolerance))
					return false;
			return true;
		}

		/// <summary>
		/// Compares x with y and x with z; y and z then differ by at most twice the tolerance.
		/// </summary>
		public bool IsCube(double tolerance)
		{
			PointDg dims = GetDimensions();
			if(Math.Abs(dims[0] - dims[1]) > tolerance)
				return false;
			if(Math.Abs(dims[0] - dims[2]) > tolerance)
				return false;
			return true;
		}

		// Contains
		public bool IsIn(PointDg point)
		{
			return IsIn(point, Cs.Tol);
		}
		public bool IsIn(PointDg point, double tolerance)
		{
			for (byte i=0; i<3; ++i)
				if(!m_range[i].IsIn(point[i], tolerance))
					return false;
			return true;
		}
		public bool IsIn(BoxDg box)
		{
			return IsIn(box, Cs.Tol);
		}
		public bool IsIn(BoxDg box, double tolerance)
		{
			for (byte i=0; i<3; ++i)
				if(!m_range[i].IsIn(box.m_range[i], tolerance)) return false;
			return true;
		}
		public bool IsInOpen(PointDg point)
		{
			return IsInOpen(point, Cs.Tol);
		}
		public bool IsInOpen(PointDg point, double tolerance)
		{
			for (byte i=0; i<3; ++i)
				if(!m_range[i].IsInOpen(point[i], tolerance)) return false;
			return true;
		}

		// Miscellaneous
		public PointDg Rand()
		{
			PointDg pt = new PointDg(
				m_range[0].Rand(),
				m_range[1].Rand(),
				m_range[2].Rand()
				);
			return pt;
		}
		public void MakeRandom()
		{
			for (byte i=0; i<3; ++i)
				m_range[i].MakeRandom();
		}

		public double Dist(PointDg point, out PointDg pointNearest)
		{
			// The adaptor fills ptNear in place, and its three coordinates are then copied into
			// the out parameter; the returned distance is the adaptor's.
			Box_dg b = Adaptor.T(this);
			Point_dg pt = Adaptor.T(point);
			Point_dg ptNear = new Point_dg();
			double dist = b.Dist(pt, ptNear);
			pointNearest = new PointDg(
				ptNear.m_x[0],
				ptNear.m_x[1],
				ptNear.m_x[2]
				);
			return dist;
		}

		// Location wrt to a plane
		public SurfaceVsSurfaceLocation_DG GetLocationWrtPlane(PlaneDg plane)
		{
			return GetLocationWrtPlane(plane, Cs.Tol);
		}
		public SurfaceVsSurfaceLocation_DG GetLocationWrtPlane(PlaneDg plane, double tolerance)
		{
			// The plane travels as an origin-and-normal Line_dg, and the adaptor's result is cast
			// straight to the local enum, so both enums' numeric values must correspond.
			Box_dg b = Adaptor.T(this);
			Line_dg p = Adaptor.T(plane);
			return (SurfaceVsSurfaceLocation_DG)b.GetLocationWrtPlane(p, tolerance);
		}
	}

	/// <summary>
	/// Shared constants and scalar helpers; Tol is the tolerance every overload without a tolerance
	/// argument passes on.
	/// </summary>
	public class Cs
	{
		public const int VersionMajor = 7;
		public const int VersionMinor = 1;
		public const double Tol	= 1e-10;	// absolute tolerance (between same metrics)
		public const double Tol1 = 1e-9;	// an order of magnitude bigger
		public const double Tol2 = 1e-8;	// an order of magnitude bigger
		public const double Inf = 1e100;	// infinity
		public const double SubInf = 1e99;	// subjective infinity
		public const double DegreeToRadianFactor = 0.0174532925199433;
		public const double RadianToDegreeFactor = 57.29577951308238;

		public static double DegreeToRadian(double degrees)
		{
			return Cs.DegreeToRadianFactor*degrees;
		}
		public static double RadianToDegree(double radians)
		{
			return Cs.RadianToDegreeFactor*radians;
		}
		public static bool IsSame(double d0, double d1)
		{
			// Equality within tolerance is delegated to RangeDg.IsSingleton, so two values count
			// as the same when the range they span counts as a single value.
			return RangeDg.IsSingleton(d0, d1);
		}
		public static bool IsSame(double d0, double d1, double tolerance)
		{
			return RangeDg.IsSingleton(d0, d1, tolerance);
		}
		public static bool IsZero(double d)
		{
			return IsZero(d, Tol);
		}
		public static bool IsZero(double d, double tolerance)
		{
			return IsSame(d, 0, tolerance);
		}
		public static double Rand()
		{
			// Draws from RangeDg.Rand with limits -1 and 1.
			return RangeDg.Rand(-1, 1);
		}

		// Util
		public static void ColorToFloat(System.Drawing.Color clr, out float red, out float green, out float blue)
		{
			red   = (float)clr.R/255;
			green = (float)clr.G/255;
			blue  = (float)clr.B/255;
		}
		public static System.Drawing.Color FloatToColor(float red, float green, float blue)
		{
			// Inverse of ColorToFloat but truncating: 0.999 gives 254, and a product that
			// truncates outside 0 to 255 makes FromArgb throw.
			return System.Drawing.Color.FromArgb(
				(int)(red*255),		
				(int)(green*255),	
				(int)(blue*255)
				);
		}
	}
}
