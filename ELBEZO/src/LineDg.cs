namespace ELBEZO
{
	using System;

	/// <summary>
	///	Line defined by a point and a direction vector.
	/// Origin may be arbitrary. Direction must have unit length.
	/// DGE names: LineDg, GeomLine_DG, geom_line_dg
	/// </summary>
	public class LineDg
	{
		/// <summary>
		/// Empty constructor.
		/// This is the root used by all other constructors.
		/// </summary>
		public LineDg()
		{
			// Default line runs along +Z through (0,0,0), so every constructor chained to this one
			// starts from a valid unit direction.
			m_origin = new PointDg();
			m_direction = new VectDg(0,0,1);
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public LineDg(LineDg line)
			: this()
		{
			Copy(line);
			// Copy leaves the source line unchanged and normalizes only this line's own copy of
			// the direction.
			if (!m_direction.Normalize()) throw new ArgumentException("Zero length direction in LineDg(LineDg)");
		}

		/// <summary>
		/// Constructor with origin and direction vector values.
		/// </summary>
		public LineDg(double originX, double originY, double originZ,
				double dirX, double dirY, double dirZ)
			: this()
		{
			// Set fills the objects made by the chained empty constructor, so no caller-owned
			// object is shared here.
			m_origin.Set(originX, originY, originZ);
			m_direction.Set(dirX, dirY, dirZ);
			if (!m_direction.Normalize()) throw new ArgumentException("Zero length direction in LineDg(double...double)");
		}

		/// <summary>
		/// Construct for given dirx, diry, dirz.
		/// </summary>
		public LineDg(double dirX, double dirY, double dirZ)
		{
            // This constructor does not chain to the empty one, so both fields are created here
            // before normalizing.
            m_origin = new PointDg();
			m_direction = new VectDg(dirX, dirY, dirZ);
			if (!m_direction.Normalize()) throw new ArgumentException("Zero length direction in LineDg(double,double,double)");
		}

		/// <summary>
		/// Origin and direction constructor.
		/// </summary>
		public LineDg(PointDg origin, VectDg direction)
		{
			if (origin == null || direction == null)
			{
				throw new ArgumentException("null parameter in LineDg(PointDg,VectDg)");
			}
			// The caller's point and vector instances are stored as they are, not copied, so later
			// changes through either reference affect this line.
			m_origin = origin;
			m_direction = direction;
			// Normalize is called on the caller's own vector object, because that is the instance
			// stored above.
			if (!m_direction.Normalize()) throw new ArgumentException("Zero length direction in LineDg(PointDg,VectDg)");
		}

		/// <summary>
		/// Origin and vector constructor.
		/// </summary>
		public LineDg(VectDg direction)
		{
			if (direction == null)
			{
				throw new ArgumentException("null parameter in LineDg(PointDg,VectDg)");
			}
			m_origin = new PointDg();
			// The caller's vector instance is stored and normalized directly, so it is shared with
			// the caller.
			m_direction = direction;
			if (!m_direction.Normalize()) throw new ArgumentException("Zero length direction in LineDg(VectDg)");
		}

		/// <summary>
		/// Constructor from interface.
		/// </summary>
		public LineDg(ILine_DG iLine)
			: this()
		{
			Copy(iLine);
			if (!m_direction.Normalize()) throw new ArgumentException("Zero length direction in LineDg(ILine_DG)");
		}

		/// <summary>
		/// Optionaly random constructor.
		/// </summary>
		public LineDg(bool random)
			: this()
		{
			if (random)
			{
				// The random direction is normalized inside MakeRandom, so the unit-length rule
				// still holds.
				MakeRandom();
			}
		}

		/// <summary>
		/// Set/Get the origin
		/// </summary>
		public PointDg Origin
		{
			get { return m_origin; }
			// The origin has no rule to keep, so the given instance is stored without a check or a
			// copy.
			set { m_origin = value; }
		}

		/// <summary>
		/// Set/Get the direction
		/// </summary>
		public VectDg Direction
		{
			get { return m_direction; }
			set 
			{
				// The new vector is stored before the check, so a zero-length value stays stored
				// even though the setter throws.
				m_direction = value; 
				if (!m_direction.Normalize()) throw new ArgumentException("Direction for LineDg must not have zero length");
			}
		}

		/// <summary>
		/// Get point for given parameter.
		/// </summary>
		public PointDg GetPoint(double u)
		{
			// The direction has unit length, so u is the signed distance from the origin. For
			// example, origin (1,0,0), direction (0,0,1) and u = 2 give (1,0,2).
			VectDg v = u*m_direction;
			return m_origin + v;
		}

		/// <summary>
		/// Check the geometric identity with specified tolerance.
		/// </summary>
		public bool Is(double originX, double originY, double originZ,
				double dirX, double dirY, double dirZ)
		{
			return Is(originX, originY, originZ, dirX, dirY, dirZ, 1e-10);
		}

		/// <summary>
		/// Check the geometric identity with specified tolerance.
		/// </summary>
		public bool Is(double originX, double originY, double originZ,
				double dirX, double dirY, double dirZ, double tolerance)
		{
			// Both tests use the Chebyshev (max per coordinate) distance with a strict "less than
			// tolerance", so a difference exactly equal to the tolerance fails.
			if (!m_origin.Is(originX, originY, originZ, tolerance)) return false;
			return m_direction.Is(dirX, dirY, dirZ, tolerance);
		}

		/// <summary>
		/// Verify the validity of the internal state of this curve.
		/// </summary>
		public bool IsValid()
		{
			// Only the direction can break the class rules; any origin is valid.
			return m_direction.IsUnitary();
		}

		/// <summary>
		/// Verify the validity of the internal state of this curve.
		/// </summary>
		public bool IsValid(double tolerance)
		{
			return m_direction.IsUnitary(tolerance);
		}

		/// <summary>
		/// Copy.
		/// </summary>
		public void Copy(LineDg line)
		{
			m_origin.Copy(line.m_origin);
			m_direction.Copy(line.m_direction);
		}

		/// <summary>
		/// Copy from interface.
		/// </summary>
		public void Copy(ILine_DG iLine)
		{
			m_origin.Copy(iLine.Origin);
			m_direction.Copy(iLine.Direction);
		}

		/// <summary>
		/// Deep clone.
		/// </summary>
		public ILine_DG Clone()
		{
			// Creating the generator starts the native modules each time Clone is called.
			var iGen = new ObjGeneratorDg();
			var ret = iGen.Create<ILine_DG>();
			// The interface object receives copies, so moving either line leaves the other in place.
			ret.Origin = new PointDg(this.m_origin);
			ret.Direction = new VectDg(this.m_direction);
			return ret;
		}

		/// <summary>
		/// Make a canonical plane normal to this line and attach to origin.
		/// </summary>
		public PlaneDg GetNormalPlane()
		{
			return new PlaneDg(this);
		}

		/// <summary>
		/// Make a canonical plane normal to this line attach to origin+u*direction.
		/// </summary>
		public PlaneDg GetNormalPlane(double uAt)
		{
			// The plane from GetNormalPlane owns a copied origin, so replacing it here does not
			// touch this line.
			PlaneDg res = GetNormalPlane();
			res.Origin = GetPoint(uAt);
			return res;
		}

		/// <summary>
		/// Orthogonal projection of point on the line.
		/// Return the parameter of the projected point.
		/// Points is replaced by its projection.
		/// </summary>
		public double ProjectPoint(ref PointDg point)
		{
			// Subtracting two points gives the offset as a PointDg; its components are moved into
			// a VectDg so the dot product can be taken.
			PointDg diff = point - m_origin;
			VectDg v = new VectDg(diff[0], diff[1], diff[2]);
			// The dot product with the unit direction is the projection parameter. For example,
			// origin (0,0,0), direction (1,0,0) and point (3,4,0) give u = 3 and projection
			// (3,0,0).
			var uParam = v.Product(m_direction);
			// The caller's reference is replaced by a new point; the original point object is not
			// modified.
			point = GetPoint(uParam);
			return uParam;
		}

		/// <summary>
		/// Parameter of the orthogonal projection of point on the line.
		/// </summary>
		public double GetPointPosition(PointDg point)
		{
			PointDg diff = point - m_origin;
			VectDg v = new VectDg(diff[0], diff[1], diff[2]);
			var uParam = v.Product(m_direction);
			return uParam;
		}

		/// <summary>
		/// Returns the orthogonal projection of the specified vector on this line's direction.
		/// </summary>
		public VectDg GetVectorProjection(VectDg v)
		{
			return m_direction.GetVectorProjection(v);
		}

		/// <summary>
		/// Returns the orthogonal projection of the specified point on this line.
		/// </summary>
		public PointDg GetPointProjection(PointDg point)
		{
			PointDg diff = point - m_origin;
			VectDg v = new VectDg(diff[0], diff[1], diff[2]);
			var uParam = v.Product(m_direction);
			return GetPoint(uParam);
		}

		/// <summary>
		/// Set the direction towards specified point.
		/// </summary>
		public bool DirectTowards(PointDg point)
		{
			// When the point equals the origin, the direction becomes zero-length, Normalize
			// returns false, and the line is left invalid.
			m_direction = m_origin.GetOffsetVector(point);
			return m_direction.Normalize();
		}

		/// <summary>
		/// Angle in radians in the 0,PI range.
		/// </summary>
		public double GetAngle(LineDg line)
		{
			return m_direction.Angle(line.m_direction);
		}

		/// <summary>
		/// Returns true when point lays on this line or on its
		/// continuation, if needed.
		/// </summary>
		public bool IsPointIncident(PointDg point)
		{
			return IsPointIncident(point, 1e-10);
		}

		/// <summary>
		/// Returns true when point lays on this line or on its
		/// continuation, if needed.
		/// </summary>
		public bool IsPointIncident(PointDg point, double tolerance)
		{
			// The point is tested through the collinearity of the offset vector with the
			// direction, so the result does not depend on the parameter sign.
			VectDg v = m_origin.GetOffsetVector(point);
			return m_direction.IsCollinear(v, tolerance);
		}

		/// <summary>
		/// Distance between this and line.
		/// </summary>
		public double Dist(LineDg line)
		{
			PointDg pointInter, pointOther;
			return Dist(line, out pointInter, out pointOther);
		}

		/// <summary>
		/// Distance between this and line, retrieve intersections.
		/// </summary>
		public double Dist(LineDg line, out PointDg pointThis, out PointDg pointOther)
		{
			pointThis = new PointDg();
			pointOther = new PointDg();
			double uParamThis, uParamOther;
			LineVsLineLocation_DG intersError;
			// The parameters and the location code from the full overload are discarded here.
			return Dist(line, out pointThis, out pointOther, out uParamThis, out uParamOther, out intersError);
		}

		/// <summary>
		/// Distance between this and given point (projection).
		/// </summary>
		public double Dist(PointDg point)
		{
			var pointThis = new PointDg();
			return Dist(point, out pointThis);
		}

		/// <summary>
		/// Distance between this and given point, retrieve projection.
		/// </summary>
		public double Dist(PointDg point, out PointDg pointThis)
		{
			// Pass 1: find the parameter of the foot of the perpendicular. Pass 2: build that
			// point and measure the distance to it.
			double t = GetPointPosition(point);
			pointThis = GetPoint(t);
			return point.Dist(pointThis);
		}

		/// <summary>
		/// Distance between this and given point, retrieve projection
		/// and parameter (status/failure).
		/// </summary>
		public double Dist(PointDg point, out PointDg pointThis, out double paramThis)
		{
			// ProjectPoint replaces pointThis with a new object, so the caller's point keeps its
			// value and the distance is measured from it.
			pointThis = point;
			paramThis = ProjectPoint(ref pointThis);
			return point.Dist(pointThis);
		}

		/// <summary>
		/// Distance between this and line, retrieve intersections and parameters.
		/// </summary>
		public double Dist(LineDg line,
				out PointDg pointThis, out PointDg pointOther,
				out double paramThis, out double paramOther,
				out LineVsLineLocation_DG location)
		{
			// Both lines are converted to the native adaptor types, and the native call computes
			// the closest points, the parameters and the location code.
			DGAdaptor.Line_dg l1 = Adaptor.T(this);
			DGAdaptor.Line_dg l2 = Adaptor.T(line);
			DGAdaptor.Point_dg p1 = new DGAdaptor.Point_dg();
			DGAdaptor.Point_dg p2 = new DGAdaptor.Point_dg();
			paramThis = paramOther = 0.0;
			int iLocation = 0;
			double dist = l1.Dist(l2, p1, p2, ref paramThis, ref paramOther, ref iLocation);
			pointThis = Adaptor.C(p1);
			pointOther = Adaptor.C(p2);
			// The integer from the native call is cast directly, so its values must match the
			// LineVsLineLocation_DG numbering.
			location = (LineVsLineLocation_DG)iLocation;
			return dist;
		}

		/// <summary>
		/// Returns the relation between two lines in the 3d euclidean space.
		/// </summary>
		public LineVsLineLocation_DG GetLineLocation(LineDg line)
		{
			return GetLineLocation(line, 1e-10);
		}

		/// <summary>
		/// Returns the relation between two lines in the 3d euclidean space.
		/// </summary>
		public LineVsLineLocation_DG GetLineLocation(LineDg line, double tolerance)
		{
			PointDg intPoint1, intPoint2;
			double t1, t2;
			LineVsLineLocation_DG intersectionError;
			// The tolerance argument is not passed on; the location comes from the native distance
			// call.
			Dist(line, out intPoint1, out intPoint2, out t1, out t2, out intersectionError);
			return intersectionError;
		}

		/// <summary>
		/// Returns the relation between a point and a line in the 3d euclidean space.
		/// </summary>
		public PointVsLineLocation_DG GetPointLocation(PointDg point)
		{
			return GetPointLocation(point, 1e-10);
		}

		/// <summary>
		/// Returns the relation between a point and a line in the 3d euclidean space.
		/// </summary>
		public PointVsLineLocation_DG GetPointLocation(PointDg point, double tolerance)
		{
			// The zero test comes first because a zero offset counts as collinear with any
			// direction and would otherwise be reported as on the line.
			VectDg v = m_origin.GetOffsetVector(point);
			if (v.IsZero(tolerance))
				return PointVsLineLocation_DG.Origin;
			if (!v.IsCollinear(m_direction, tolerance))
				return PointVsLineLocation_DG.Outside;
			// The sign of the projection tells on which side of the origin the point lies along
			// the direction.
			if (v.Product(m_direction) < 0.0)
				return PointVsLineLocation_DG.OnLineBefore;
			return PointVsLineLocation_DG.OnLineAfter;
		}

		/// <summary>
		/// Returns the same as IsSame oivn +/- 180 degrees rotation on direction.
		/// </summary>
		public bool IsSameGeometric(LineDg line, double tolerance)
		{
			// The collinearity test here uses its own default tolerance, and only the origin test
			// uses the given one.
			if (!m_direction.IsCollinear(line.m_direction)) return false;
			var pointLoc = GetPointLocation(line.m_origin, tolerance);
			// This relies on the enum order: every PointVsLineLocation_DG value up to Coinside
			// counts as lying on this line.
			return pointLoc <= PointVsLineLocation_DG.Coinside;
		}

		/// <summary>
		/// Test identity within eps tolerance.
		/// </summary>
		public bool IsSame(LineDg line)
		{
			return IsSame(line, 1e-10);
		}

		/// <summary>
		/// Test identity within given tolerance.
		/// </summary>
		public bool IsSame(LineDg line, double tolerance)
		{
			if (!m_direction.IsSame(line.m_direction, tolerance)) return false;
			return m_origin.IsSame(line.m_origin, tolerance);
		}

		/// <summary>
		/// Test collinearity within eps tolerance.
		/// </summary>
		public bool IsCollinear(LineDg line)
		{
			return IsCollinear(line, 1e-10);
		}


		/// <summary>
		/// Test collinearity within given tolerance.
		/// </summary>
		public bool IsCollinear(LineDg line, double tolerance)
		{
			return m_direction.IsCollinear(line.m_direction, tolerance);
		}

		/// <summary>
		/// Test ortho within eps tolerance.
		/// </summary>
		public bool IsOrtho(LineDg line)
		{
			return IsOrtho(line, 1e-10);
		}

		/// <summary>
		/// Test ortho within given tolerance.
		/// </summary>
		public bool IsOrtho(LineDg line, double tolerance)
		{
			return m_direction.IsOrtho(line.m_direction, tolerance);
		}

		/// <summary>
		/// Test ortho within eps tolerance.
		/// </summary>
		public bool IsOrtho(VectDg v)
		{
			return IsOrtho(v, 1e-10);
		}

		/// <summary>
		/// Test ortho within given tolerance.
		/// </summary>
		public bool IsOrtho(VectDg v, double tolerance)
		{
			return m_direction.IsOrtho(v, tolerance);
		}

		public LineVsLineLocation_DG GetLineIntersection(LineDg line, 
				out PointDg pointIntersection)
		{
			double t1, t2;
			return GetLineIntersection(line, out pointIntersection, out t1, out t2);
		}

		public LineVsLineLocation_DG GetLineIntersection(LineDg line, 
				out PointDg pointIntersection, out double paramThis, out double paramOther)
		{
			// The distance out value is required by the full overload and is dropped here.
			double distance = 0;	// Unused by the called.
			return GetLineIntersection(line, out pointIntersection, out paramThis, out paramOther, out distance, 1e-10);
		}

		/// <summary>
		/// Computes the intersection point between this and the other line. 
		/// </summary>
		/// <param name="line">Other line.</param>
		/// <param name="pointIntersection">In theory it is the mean of extremes, if crossing or minimum _distance_ (.5*distance) if skew.</param>
		/// <param name="paramThis">Parameter on this line.</param>
		/// <param name="paramOther">Parameter on the other line.</param>
		/// <param name="distance">Distance between the two result points.</param>
		/// <param name="tolerance">Tolerance for call to Location.</param>
		/// <returns>Location between lines.</returns>
		public LineVsLineLocation_DG GetLineIntersection(LineDg line, 
				out PointDg pointIntersection, out double paramThis, out double paramOther, out double distance, double tolerance)
		{
			// Parallel lines go through this separate path, because the closest points of parallel
			// lines are not unique.
			if (IsCollinear(line, tolerance))
			{
				PointVsLineLocation_DG pointLoc = GetPointLocation(line.m_origin, tolerance);
				// For parallel lines the returned point is (0,0,0) and both parameters are 0, so
				// callers must check the returned code before using them.
				pointIntersection = new PointDg();
				paramThis = paramOther = 0.0;
				// The gap between parallel lines is measured from the other line's origin to this
				// line.
				distance = Dist(line.m_origin);
				if (pointLoc <= PointVsLineLocation_DG.Coinside)
				{
					return LineVsLineLocation_DG.Coinside;
				}
				return LineVsLineLocation_DG.Collinear;
			}
			PointDg pointOther = new PointDg();
			LineVsLineLocation_DG resultCode ;
			distance = Dist(line, out pointIntersection, out pointOther, out paramThis, out paramOther, out resultCode);
			// The native location code is overwritten: only the gap against the tolerance decides
			// between an intersection and skew (General) lines.
			if (distance > tolerance) resultCode = LineVsLineLocation_DG.General;
			else resultCode = LineVsLineLocation_DG.Intersection;
			return resultCode;
		}

		/// <summary>
		/// Rotate specified point in the same way of this axis.
		/// </summary>
		public void RotatePoint(ref PointDg point, double a)
		{
			// The point is rotated as an offset from this line's origin, so the rotation axis
			// passes through the origin and not through (0,0,0).
			VectDg v = m_origin.GetOffsetVector(point);
			v.Rotate(m_direction, a);
			point = m_origin.GetOffset(v);
		}

		/// <summary>
		/// Rotate axis by amount fo degrees.
		/// </summary>
		public void Rotate(LineDg axis, double angle)
		{
			// The origin is rotated around the full axis, but the direction is a free vector and
			// is rotated only around the axis direction.
			axis.RotatePoint(ref m_origin, angle);
			m_direction.Rotate(axis.m_direction, angle);
		}

		/// <summary>
		/// Translate/Move/Offset the origin by delta amount along direction.
		/// </summary>
		public void Slide(double dist)
		{
			// With a unit direction, the origin moves by exactly dist along the line; a negative
			// dist moves it backwards.
			m_origin.Offset(dist*m_direction);
		}

		/// <summary>
		/// Translate the object giving deltaX, deltaY, deltaZ.
		/// </summary>
		public void Translate(double dx, double dy, double dz)
		{
			m_origin.Translate(dx, dy, dz);
		}

		/// <summary>
		/// Translate the object giving offset vector.
		/// </summary>
		public void Translate(VectDg offset)
		{
			m_origin.Translate(offset);
		}

		/// <summary>
		/// Init with random origin and direction values.
		/// </summary>
		public void MakeRandom()
		{
			m_origin.MakeRandom();
			m_direction.MakeRandom();
			// Normalizing restores the unit-length rule after the random components are set.
			m_direction.Normalize();
		}

		/// <summary>
		/// Tells if the specified line is coplanar with this one, within eps tolerance.
		/// </summary>
		public bool IsCoplanar(LineDg line)
		{
			return IsCoplanar(line, 1e-10);
		}

		/// <summary>
		/// Tells if the specified line is coplanar with this one, within given tolerance.
		/// </summary>
		public bool IsCoplanar(LineDg line, double tolerance)
		{
			VectDg offsetVect;
			// The two directions and the offset between the origins are coplanar exactly when the
			// lines share a plane. Parallel lines always pass this test.
			offsetVect = m_origin.GetOffsetVector(line.m_origin);
			return offsetVect.IsCoplanar(m_direction, line.m_direction, tolerance);
		}
		private PointDg m_origin;
		private VectDg m_direction;
	}
}
