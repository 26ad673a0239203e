namespace ELBEZO
{
	using System;

	/// <summary>
	/// Surface is the base class of all standard surfaces in DynaGeo.
	/// A surface is defined by a point (center of the surface for various Standard surfaces)
	/// and a normal vector.
	/// </summary>
	public class PlaneDg
	{
		/// <summary>
		/// Empty constructor for SurfaceElbezo.
		/// This is the root used by all other constructors.
		/// </summary>
		public PlaneDg()
		{
			m_origin = new PointDg();
			m_normal = new VectDg(0, 0, 1);
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		public PlaneDg(PlaneDg plane)
			: this()
		{
			Copy(plane);
		}

		/// <summary>
		/// Surface from line constructor.
		/// </summary>
		public PlaneDg(LineDg normal)
			: this()
		{
			// The normal is copied from the line's direction, which the line already keeps at unit
			// length.
			Copy(normal);
			if (!m_normal.IsUnitary()) throw new ArgumentException("Zero length direction in PlaneDg(LineDg)");
		}

		/// <summary>
		/// Surface from double constructor.
		/// </summary>
		public PlaneDg(double originX, double originY, double originZ,
				double nx, double ny, double nz)
			: this()
		{
			m_origin.Set(originX, originY, originZ);
			m_normal.Set(nx, ny, nz);
			if (!m_normal.Normalize()) throw new ArgumentException("Zero length normal in PlaneDg(double...double)");
		}

		/// <summary>
		/// Plane through (0,0,0) with the given normal.
		/// </summary>
		public PlaneDg(double nx, double ny, double nz)
			: this()
		{
			m_origin = new PointDg();
			m_normal = new VectDg(nx, ny, nz);
			if (!m_normal.Normalize()) throw new ArgumentException("Zero length normal in PlaneDg(double...double)");
		}

		/// <summary>
		/// Surface from point constructor.
		/// </summary>
		public PlaneDg(PointDg origin, VectDg normal)
		{
			if (origin == null || normal == null)
			{
				throw new ArgumentException("Null parameters in PlaneDg(PointDg,VectDg)");
			}
			// The caller's point and vector instances are stored without copies, and the caller's
			// vector is normalized in place.
			m_origin = origin;
			m_normal = normal;
			if (!m_normal.Normalize()) throw new ArgumentException("Zero length direction in PlaneDg(PointDg,VectDg)");
		}

		/// <summary>
		/// Surface from vector constructor.
		/// </summary>
		public PlaneDg(VectDg normal)
		{
			if (normal == null)
			{
				throw new ArgumentException("Null parameter in PlaneDg(VectDg)");
			}
			m_origin = new PointDg();
			m_normal = normal;
			if (!m_normal.Normalize()) throw new ArgumentException("Zero length direction in PlaneDg(PointDg,VectDg)");
		}

		/// <summary>
		/// Constructor from three points.
		/// </summary>
		/// <example>
		/// PlaneDg canonical = new PlaneDg(pt1, pt2, pt3);
		/// </example>
		/// <exception cref="Exception">
		/// Thrown if the points are collinear.
		/// </exception>
		public PlaneDg(PointDg pt0, PointDg pt1, PointDg pt2)
			: this()
		{
			// The normal comes from the cross product of the two edges from pt0, so the winding
			// order pt0, pt1, pt2 sets its sign.
			if (!Init(pt0, pt1, pt2, 1e-10))
			{
				throw new ArgumentException("collinear points in PlaneDg(PointDg,PointDg,PointDg)");
			}
		}

		/// <summary>
		/// Constructor from interface.
		/// </summary>
		public PlaneDg(IPlane_DG iPlane)
			: this()
		{
			Copy(iPlane);
		}

		/// <summary>
		/// Optionaly random constructor.
		/// </summary>
		public PlaneDg(bool random)
			: this()
		{
			if (random)
			{
				MakeRandom();
			}
		}

		/// <summary>
		/// Point origin.
		/// </summary>
		public PointDg Origin
		{
			get { return m_origin; }
			// The plane setters do no check, so a non-unit normal can be set here and then fails
			// IsValid.
			set { m_origin = value; }
		}

		/// <summary>
		/// Normal vector.
		/// </summary>
		public VectDg Normal
		{
			get { return m_normal; }
			// The plane setters do no check, so a non-unit normal can be set here and then fails
			// IsValid.
			set { m_normal = value; }
		}

		/// <summary>
		/// Line through the origin along the normal.
		/// </summary>
		public LineDg GetNormalRay()
		{
			var ret = new LineDg(m_origin, m_normal);
			return ret;
		}

		/// <summary>
		/// Initializes the points.
		/// Returns false if the points are collinear.
		/// </summary>
		public bool Init(PointDg pt0, PointDg pt1, PointDg pt2)
		{
			return Init(pt0, pt1, pt2, 1e-10);
		}

		/// <summary>
		/// Initializes the points.
		/// Returns false if the points are collinear.
		/// </summary>
		public bool Init(PointDg pt0, PointDg pt1, PointDg pt2, double tolerance)
		{
			if (m_origin == null)
			{
				m_origin = new PointDg();
			}
			// pt0 itself becomes the origin, so the caller's point is shared with this plane.
			m_origin = pt0;
			VectDg v1 = pt0.GetOffsetVector(pt1);
			VectDg v2 = pt0.GetOffsetVector(pt2);
			if (m_normal == null)
			{
				m_normal = new VectDg();
			}
			// Collinear or coincident points give a zero cross product, which fails Normalize and
			// makes Init return false.
			m_normal = v1.CrossProduct(v2);
			return m_normal.Normalize(tolerance);
		}

		/// <summary>
		/// Copy.
		/// </summary>
		public void Copy(PlaneDg plane)
		{
			m_origin.Copy(plane.m_origin);
			m_normal.Copy(plane.m_normal);
		}

		/// <summary>
		/// Copy from canonical line.
		/// </summary>
		public void Copy(LineDg line)
		{
			m_origin.Copy(line.Origin);
			m_normal.Copy(line.Direction);
		}

		/// <summary>
		/// Copy from interface.
		/// </summary>
		public void Copy(IPlane_DG iPlane)
		{
			m_origin.Copy(iPlane.Origin);
			m_normal.Copy(iPlane.Normal);
		}

		/// <summary>
		/// Deep clone.
		/// </summary>
		public IPlane_DG Clone()
		{
			var iGen = new ObjGeneratorDg();
			var ret = iGen.Create<IPlane_DG>();
			ret.Origin = new PointDg(this.m_origin);
			ret.Normal = new VectDg(this.m_normal);
			return ret;
		}

		/// <summary>
		/// Verify the validity of the internal state of this surface.
		/// </summary>
		public bool IsValid()
		{
			return m_normal.IsUnitary();
		}

		/// <summary>
		/// Returns the orthogonal projection of the specified point on this surface.
		/// </summary>
		public PointDg GetPointProjection(PointDg point)
		{
			var line = GetNormalRay();
			// The offset runs from the point's projection on the normal ray back to the plane
			// origin, which moves the point along the normal onto the plane.
			var vect = line.GetPointProjection(point).GetOffsetVector(m_origin);
			var ret = point.GetOffset(vect);
			return ret;
		}

		/// <summary>
		/// Compute the orthogonal projection of the given point on this surface.
		/// </summary>
		public void ProjectPoint(ref PointDg point)
		{
			point = GetPointProjection(point);
		}

		/// <summary>
		/// Location of point relative to this Eucledian 3d plane 
		/// Result is signed as surface.
		/// Tolerance around zero is taken into account, as well as improvement in that
		/// zone.
		///		Method := Test Normal Offsets.
		///		Tolerance around zero 10*C.eps
		///		Zone around zero := Projection on normal.
		///		Out of zone := |offset| > tolerance.
		/// </summary>
		public PointVsSurfaceLocation_DG GetPointLocation(PointDg point)
		{
			return GetPointLocation(point, 1e-10);
		}

		/// <summary>
		/// Location of point relative to this Eucledian 3d plane 
		/// Result is signed as surface.
		/// Tolerance around zero is taken into account, as well as improvement in that
		/// zone.
		///		Method := Test Normal Offsets.
		///		Tolerance around zero 10*C.eps
		///		Zone around zero := Projection on normal.
		///		Out of zone := |offset| > tolerance.
		/// </summary>
		private PointVsSurfaceLocation_DG GetPointLocation(PointDg point, double tolerance)
		{
			// The tolerance is widened by 1.5, so the default 1e-10 acts as 1.5e-10, and the
			// recheck zone below becomes 1.5e-9.
			tolerance *= 1.5;	// Bridge impedance mismatch MathNumerix/DGE.

			VectDg v = m_origin.GetOffsetVector(point);
			double normalOffset = v.Product(m_normal);
			// Near the plane the signed offset is replaced by the distance, keeping the sign from
			// the projection.
			if (Math.Abs(normalOffset) < 10.0*tolerance)
			{
				double dist = Dist(point);
				normalOffset = (normalOffset >= 0.0) ? dist : -dist;
			}
			if (normalOffset < -tolerance) return PointVsSurfaceLocation_DG.NegativeSide;
			if (normalOffset > tolerance) return PointVsSurfaceLocation_DG.PositiveSide;
			return PointVsSurfaceLocation_DG.Surface;
		}

		/// <summary>
		/// Location of line relative to this surface.
		/// </summary>
		public CurveVsSurfaceLocation_DG GetLineLocation(LineDg line)
		{
			return GetLineLocation(line, 1e-10);
		}

		/// <summary>
		/// Location of line relative to this surface.
		/// </summary>
		public CurveVsSurfaceLocation_DG GetLineLocation(LineDg line, double tolerance)
		{
			// A line that is not parallel to the plane always meets it, so the origin side only
			// matters for parallel lines.
			if (!m_normal.IsOrtho(line.Direction, tolerance)) return CurveVsSurfaceLocation_DG.Intersection;

			var loc = GetPointLocation(line.Origin, tolerance);
			if (loc == PointVsSurfaceLocation_DG.NegativeSide) return CurveVsSurfaceLocation_DG.NegativeSide;
			if (loc == PointVsSurfaceLocation_DG.PositiveSide) return CurveVsSurfaceLocation_DG.PositiveSide;
			return CurveVsSurfaceLocation_DG.Surface;
		}

		/// <summary>
		/// Tells whether the specified point lies on this surface using 1.0e-10 tolerance.
		/// </summary>
		public bool IsPointIncident(PointDg point)
		{
			return IsPointIncident(point, 1e-10);
		}

		/// <summary>
		/// Tells whether the specified point lies on this surface.
		/// </summary>
		public bool IsPointIncident(PointDg point, double tolerance)
		{
			return GetPointLocation(point, tolerance) == PointVsSurfaceLocation_DG.Surface;
		}

		/// <summary>
		/// Tells whether the specified vector is coplanar with this surface using 1.0e-10 tolerance.
		/// </summary>
		public bool IsVectorCoplanar(VectDg v)
		{
			return m_normal.IsOrtho(v, 1e-10);
		}

		/// <summary>
		/// Tells whether the specified vector is coplanar with this surface using given tolerance.
		/// </summary>
		public bool IsVectorCoplanar(VectDg v, double tolerance)
		{
			return m_normal.IsOrtho(v, tolerance);
		}

		/// <summary>
		/// Distance between this and given point (projection).
		/// </summary>
		public double Dist(PointDg point)
		{
			// With a unit normal, the absolute dot product of the offset is the perpendicular
			// distance.
			return Math.Abs(m_origin.GetOffsetVector(point).Product(m_normal));
		}

		/// <summary>
		/// Distance between this and given point, retrieve projection.
		/// </summary>
		public double Dist(PointDg point, out PointDg pointThis)
		{
			PointDg proj;
			GetNormalRay().Dist(point, out proj);
			VectDg v = proj.GetOffsetVector(m_origin);
			pointThis = point + v;
			// The returned value is the distance from the plane origin to the projection on the
			// normal ray, which is the same as the point's distance to the plane.
			return m_origin.Dist(proj);
		}

		/// <summary>
		/// Check the geometric identity with specified tolerance.
		/// </summary>
		public bool Is(double originX, double originY, double originZ,
				double nx, double ny, double nz)
		{
			return Is(originX, originY, originZ, nx, ny, nz, 1e-10);
		}

		/// <summary>
		/// Check the geometric identity with specified tolerance.
		/// </summary>
		public bool Is(double originX, double originY, double originZ,
				double nx, double ny, double nz, double tolerance)
		{
			if (!m_origin.Is(originX, originY, originZ, tolerance)) return false;
			return m_normal.Is(nx, ny, nz, tolerance);
		}

		/// <summary>
		/// Test for identity with eps tolerance.
		/// </summary>
		public bool IsSameGeometric(PlaneDg plane)
		{
			// The normals may point in opposite directions; only the direction of the line they
			// lie on has to match.
			if (!m_normal.IsCollinear(plane.m_normal)) return false;
			return IsPointIncident(plane.m_origin, 1e-10);
		}
 
		/// <summary>
		/// Test for identity with the specified tolerance.
		/// </summary>
		public bool IsSameGeometric(PlaneDg plane, double tolerance)
		{
			if (!m_normal.IsCollinear(plane.m_normal)) return false;
			return IsPointIncident(plane.m_origin, tolerance);
		}

		/// <summary>
		/// Test for identity with eps tolerance.
		/// </summary>
		public bool IsSame(PlaneDg plane)
		{
			return IsSame(plane, 1e-10);
		}

		/// <summary>
		/// Test for identity with the specified tolerance.
		/// </summary>
		public bool IsSame(PlaneDg plane, double tolerance)
		{
			// Unlike IsSameGeometric, this requires the same origin and the same normal sign.
			if (!m_normal.IsSame(plane.m_normal, tolerance)) return false;
			return m_origin.IsSame(plane.m_origin, tolerance);
		}

		/// <summary>
		/// Test for parallelism with eps tolerance.
		/// </summary>
		public bool IsParallel(PlaneDg plane)
		{
			return IsParallel(plane, 1e-10);
		}

		/// <summary>
		/// Test for parallelism with specified tolerance.
		/// </summary>
		public bool IsParallel(PlaneDg plane, double tolerance)
		{
			return m_normal.IsCollinear(plane.m_normal, tolerance);
		}

		/// <summary>
		/// Test for ortho with eps tolerance.
		/// </summary>
		public bool IsOrtho(VectDg v)
		{
			return IsOrtho(v, 1e-10);
		}

		/// <summary>
		/// Test for ortho with the specified tolerance.
		/// </summary>
		public bool IsOrtho(VectDg v, double tolerance)
		{
			return m_normal.IsCollinear(v, tolerance);
		}

		/// <summary>
		/// Test for coplanarity with eps tolerance.
		/// </summary>
		public bool IsCoplanar(VectDg v)
		{
			return IsCoplanar(v, 1e-10);
		}

		/// <summary>
		/// Test for coplanarity with the specified tolerance.
		/// </summary>
		public bool IsCoplanar(VectDg v, double tolerance)
		{
			return m_normal.IsOrtho(v, tolerance);
		}

		/// <summary>
		/// Intersection between surface and line with eps tolerance.
		/// </summary>
		public bool GetLineIntersection(LineDg line, out PointDg pointIntersection, out double paramLine)
		{
			return GetLineIntersection(line, out pointIntersection, out paramLine, 1e-10);
		}

		/// <summary>
		/// Intersection between surface and line with given tolerance.
		/// </summary>
		public bool GetLineIntersection(LineDg line, out PointDg pointIntersection, out double paramLine, double tolerance)
		{
			VectDg offsetVect = line.Origin.GetOffsetVector(m_origin);
			// With a unit normal, the parameter is n·(O − P0) / n·d. For example, the plane z = 5
			// with normal (0,0,1) and the Z axis as the line give 5 / 1 = 5, and the point
			// (0,0,5).
			double numer = m_normal.Product(offsetVect);
			double denom = m_normal.Product(line.Direction);
			paramLine = 0.0;
			// A direction almost parallel to the plane gives a denominator near zero; the point is
			// then null and the parameter stays 0.
			if (Math.Abs(denom) < tolerance)
			{
				pointIntersection = null;
				return false;
			}
			paramLine = numer / denom;
			pointIntersection = line.GetPoint(paramLine);
			return true;
		}
 
		/// <summary>
		/// Get canonical intersection.
		/// </summary>
		public LineDg GetPlaneIntersection(PlaneDg plane)
		{
			DGAdaptor.Line_dg l1 = Adaptor.T(this);
			DGAdaptor.Line_dg l2 = Adaptor.T(plane);
			DGAdaptor.Line_dg lf = new DGAdaptor.Line_dg();
			// Both planes are handed to the native code in the adaptor line form, and the native
			// call builds the intersection line.
			lf.IntersectPlanes(l1, l2);
			return Adaptor.C(lf);
		}

		/// <summary>
		/// Returns the orthogonal projection of the specified vector on this surface’s plane.
		/// The returned vector has no component along this surface’s normal.
		/// </summary>
		public VectDg GetVectorProjection(VectDg v)
		{
			VectDg vNormal = m_normal.GetVectorProjection(v);
			// This removes the normal component and leaves only the part lying in the plane.
			return v - vNormal;
		}

		/// <summary>
		/// Decomposes the specified vector into a part that is normal to this surface,
		/// and a part that lies in the plane of this surface.
		/// </summary>
		public void GetVectorDecomposition(VectDg v, out VectDg normalPart, out VectDg coplanarPart)
		{
			normalPart = m_normal.GetVectorProjection(v);
			coplanarPart = v - normalPart;
		}

		/// <summary>
		/// Rotate with angle degrees concertina axis.
		/// </summary>
		public void Rotate(LineDg axis, double angle)
		{
			// The origin is rotated around the full axis, but the normal is a free vector and is
			// rotated only around the axis direction.
			axis.RotatePoint(ref m_origin, angle);
			m_normal.Rotate(axis.Direction, angle);
		}

		/// <summary>
		/// Offset a surface by the specified distance along its normal.
		/// </summary>
		/// <param name="dist"> The distance to offset the surface.
		/// This distance can be positive or negative.
		/// </param>
		public void Offset(double dist)
		{
			m_origin.Offset(dist*m_normal);
		}

		/// <summary>
		/// Translate/Move the object giving deltax, deltay, deltaz.
		/// </summary>
		public void Translate(double dx, double dy, double dz)
		{
			m_origin.Translate(dx, dy, dz);
		}

		/// <summary>
		/// Translate/Move the object giving offset vector.
		/// </summary>
		public void Translate(VectDg offset)
		{
			m_origin.Translate(offset);
		}

		/// <summary>
		/// Returns the point mirrored against this surface.
		/// </summary>
		public void Mirror(ref PointDg point)
		{
			PointDg projPoint = GetPointProjection(point);
			// Mirroring adds the point-to-projection offset a second time from the projection. For
			// example, the plane z = 0 maps (1,2,3) to (1,2,−3).
			var offset = point.GetOffsetVector(projPoint);
			point = projPoint.GetOffset(offset);
		}

		/// <summary>
		/// Returns the vector mirrored against this surface.
		/// </summary>
		public void MirrorVector(ref VectDg v)
		{
			VectDg a = new VectDg(), b = new VectDg();
			GetVectorDecomposition(v, out a, out b);
			// Reversing only the normal part mirrors the vector. For example, the plane z = 0 maps
			// (1,0,1) to (1,0,−1).
			v = b - a;
		}

		/// <summary>
		/// Returns the line mirrored against this surface.
		/// </summary>
		public void MirrorLine(ref LineDg line)
		{
			var origin = line.Origin;
			Mirror(ref origin);
			line.Origin = origin;
			var direction = line.Direction;
			MirrorVector(ref direction);
			// The Direction setter normalizes again; mirroring does not change length, so a unit
			// direction stays unit.
			line.Direction = direction;
		}

		/// <summary>
		/// Init base surface with random origin.
		/// </summary>
		public void MakeRandom()
		{
			m_origin.MakeRandom();
			m_normal.MakeRandom();
			m_normal.Normalize();
		}


		private PointDg m_origin;
		private VectDg m_normal;
	}
}
