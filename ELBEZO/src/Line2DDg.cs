using System;
using System.Linq;
using System.Threading.Tasks;

namespace ELBEZO
{
    /// <summary>
    /// A 2D line made of an origin and a direction; every constructor except the random one keeps
    /// the direction of unit length.
    /// </summary>
    public class Line2DDg
    {
        private T2DDg m_origin;
        private T2DDg m_direction;

        public Line2DDg()
        {
            m_origin = new T2DDg();
            // Default line is along +x from the origin.
            m_direction = new T2DDg(1, 0);
        }
        public Line2DDg(Line2DDg line)
            : this()
        {
            // Re-normalizing the copy rejects a source whose direction has zero length.
            this.Copy(line);
            if (!m_direction.Normalize())
            {
                throw new ArgumentException("Zero length direction in Line2DDg(Line2DDg)");
            }
        }
        public Line2DDg(double originX, double originY, double dirX, double dirY)
            : this()
        {
            m_origin.Set(originX, originY);
            m_direction.Set(dirX, dirY);
            if (!m_direction.Normalize())
            {
                throw new ArgumentException(
                  "Zero length direction in Line2DDg(double...double)");
            }
        }
        /// <summary>
        /// This overload does not chain to this(), so it builds its own origin at (0,0).
        /// </summary>
        public Line2DDg(double dirX, double dirY)
        {
            m_origin = new T2DDg();
            m_direction = new T2DDg(dirX, dirY);
            if (!m_direction.Normalize())
            {
                throw new ArgumentException("Zero length direction in Line2DDg(double,double,double)");
            }
        }
        public Line2DDg(T2DDg origin, T2DDg direction)
        {
            if (origin == null || direction == null)
            {
                throw new ArgumentException("null parameter in Line2DDg(T2DDg,T2DDg)");
            }

            // Stores the caller's objects by reference, and Normalize then modifies the caller's
            // direction in place.
            m_origin = origin;
            m_direction = direction;
            if (!m_direction.Normalize())
            {
                throw new ArgumentException("Zero length direction in Line2DDg(T2DDg,T2DDg)");
            }
        }
        public Line2DDg(T2DDg direction)
        {
            if (direction == null)
            {
                throw new ArgumentException("null parameter in Line2DDg(T2DDg,T2DDg)");
            }
            m_origin = new T2DDg();
            m_direction = direction;
            if (!m_direction.Normalize())
            {
                throw new ArgumentException("Zero length direction in Line2DDg(T2DDg)");
            }
        }
        public Line2DDg(ILine2d_DG iLine)
            : this()
        {
            this.Copy(iLine);
            if (!m_direction.Normalize())
            {
                throw new ArgumentException("Zero length direction in Line2DDg(ILine_DG)");
            }
        }
        /// <summary>
        /// With false the line is the default +x line.
        /// </summary>
        public Line2DDg(bool random)
            : this()
        {
            if (random != false)
            {
                MakeRandom();
            }
        }

        public T2DDg Origin
        {
            get { return m_origin; }
            // Assigned without a copy or check, so later changes to the object also move the line.
            set { m_origin = value; }
        }
        public T2DDg Direction
        {
            get { return m_direction; }
            set
            {
                // The assigned object is stored and normalized in place; on a zero-length vector
                // the field is already replaced before the exception.
                m_direction = value;
                if (!m_direction.Normalize())
                {
                    throw new ArgumentException("Direction for Line2DDg must not have zero length");
                }
            }
        }
        //
        /// <summary>
        /// computes the position of the curve for a given parameter.
        /// </summary>
        /// <param name="u">curve parameter </param>
        /// <returns>a point on the line.</returns>
        //
        public T2DDg GetPoint(double u)
        {
            // Since the direction is unit length, u is the signed distance from the origin: u=2,
            // origin (1,1), direction (1,0) gives (3,1).
            T2DDg trans = u * m_direction;
            return m_origin + trans;
        }
        public bool Is(double originX, double originY, double dirX, double dirY)
        {
            return Is(originX, originY, dirX, dirY, 1e-10);
        }
        public bool Is(double originX, double originY, double dirX, double dirY, double tolerance)
        {
            if (!m_origin.Is(originX, originY, tolerance))
            {
                return false;
            }
            return m_direction.Is(dirX, dirY, tolerance);
        }
        /// <summary>
        /// The line is valid when its direction is still unit length, which public setters of the
        /// origin and direction objects do not guard.
        /// </summary>
        public bool IsValid()
        {
            return m_direction.IsUnitary();
        }
        public bool IsValid(double tolerance)
        {
            return m_direction.IsUnitary(tolerance);
        }


        public void Copy(Line2DDg line)
        {
            m_origin.Copy(line.m_origin);
            m_direction.Copy(line.m_direction);
        }
        public void Copy(ILine2d_DG iLine)
        {
            m_origin.Copy(iLine.Origin);
            m_direction.Copy(iLine.Direction);
        }


        public ILine2d_DG Clone()
        {
            // Origin and Direction are handed over as copies, so the clone shares no objects with
            // this line.
            ILine2d_DG newLine = new ObjGeneratorDg().Create<ILine2d_DG>();
            //copy all members 
            newLine.Origin = new T2DDg(m_origin);
            newLine.Direction = new T2DDg(m_direction);
            return newLine;
        }



        //
        /// <summary>
        /// Projects a point onto the line.
        /// - the projected point is modified and becomes the projection of the original point onto the line.		
        /// - returns the projection parameter
        /// </summary>
        /// <param name="point">point to project</param>
        /// <returns>projection parameter</returns>
        //
        public double ProjectPoint(ref T2DDg point)
        {
            // The dot product with a unit direction is the parameter: origin (0,0), direction
            // (1,0), point (3,4) gives 3 and the point becomes (3,0).
            T2DDg offset = point - m_origin;
            T2DDg transVect = new T2DDg((double)offset[0], (double)offset[1]);
            double param = transVect.Product(m_direction);
            point = this.GetPoint(param);
            return param;
        }
        //
        /// <summary>
        /// Computes the position of a point along the line.
        /// 
        /// Returns the projection parameter of the point on the line, and does not
        /// modify the given point.
        /// </summary>
        /// <param name="point">point to project</param>
        /// <returns>position on the line</returns>
        //
        public double GetPointPosition(T2DDg point)
        {
            T2DDg offset = point - m_origin;
            T2DDg transVect = new T2DDg((double)offset[0], (double)offset[1]);
            return transVect.Product(m_direction);
        }
        //
        /// <summary>
        /// Computes a vector parallel to the projection of the vector v on the line.
        /// 
        /// Returns the vector Produt(v,Line.Direction) * Line.Direction.
        /// </summary>
        /// <param name="v">vector to project</param>
        /// <returns>a vector on the line or null</returns>
        //
        public T2DDg GetVectorProjection(T2DDg v)
        {
            return m_direction.GetVectorProjection(v);
        }
        //
        /// <summary>
        /// 
        /// Computes the projection of a point on the line.
        /// 
        /// Returns a point on the line. 
        /// </summary>
        /// <param name="point">a point to project</param>
        /// <returns>point on the line</returns>
        //
        public T2DDg GetPointProjection(T2DDg point)
        {
            T2DDg offset = point - m_origin;
            T2DDg transVect = new T2DDg((double)offset[0], (double)offset[1]);
            double param = transVect.Product(m_direction);
            return this.GetPoint(param);
        }
        //
        /// <summary>
        /// 
        /// Directs the direction of the line to the given point.
        /// 
        /// Returns false if the new direction cannot be normalized.
        /// </summary>
        /// <param name="point">point to reach</param>
        /// <returns>true if the direction could be normalized</returns>
        //
        public bool DirectTowards(T2DDg point)
        {
            // Fails when the point equals the origin, because the offset is then zero and cannot
            // be normalized.
            m_direction = m_origin.GetOffsetVector(point);
            return m_direction.Normalize();
        }
        public double GetAngle(Line2DDg line)
        {
            return m_direction.Angle(line.m_direction);
        }


        public bool IsPointIncident(T2DDg point)
        {
            return IsPointIncident(point, 1e-10);
        }
        //
        /// <summary>
        /// Computes if a point belongs to a line.
        /// 
        /// Returns true if the point belongs to the line. The method uses the 
        /// IsCollinear method of a vector. Vector1 is built from the line's origin 
        /// and the given point.
        /// </summary>
        /// <param name="point">Point to test</param>
        /// <param name="tolerance">tolerance on alignment.</param>
        //
        public bool IsPointIncident(T2DDg point, double tolerance)
        {
            // Only alignment with the direction is tested; the point may lie behind the origin.
            T2DDg offset = m_origin.GetOffsetVector(point);

            return m_direction.IsCollinear(offset, tolerance);
        }
        //
        /// <summary>
        /// Calculates the orthogonal distance of a point to the line.
        /// </summary>
        /// <param name="point">the point to compute.</param>
        /// <returns>distance to the orthogonal projection point</returns>
        //
        public double Dist(T2DDg point)
        {
            T2DDg intersec = new T2DDg();
            return Dist(point, out intersec);
        }
        public double Dist(T2DDg point, out T2DDg pointThis)
        {
            double position = GetPointPosition(point);
            pointThis = GetPoint(position);
            return point.Dist(pointThis);
        }
        public double Dist(T2DDg point, out T2DDg pointThis, out double paramThis)
        {
            // Starts from the point because ProjectPoint overwrites its ref argument with the
            // projection.
            pointThis = point;
            paramThis = this.ProjectPoint(ref pointThis);
            return point.Dist(pointThis);
        }


        public LineVsLine2dLocation_DG GetLineLocation(Line2DDg line)
        {
            return GetLineLocation(line, 1e-10);
        }
        public LineVsLine2dLocation_DG GetLineLocation(Line2DDg line, double tolerance)
        {
            // Lines whose directions are not collinear always intersect in 2D, so non-collinear
            // means intersection.
            if (!this.IsCollinear(line, tolerance))
            {
                return LineVsLine2dLocation_DG.Intersection;
            }

            PointVs2dLineLocation_DG posit;
            // For collinear lines, the location of the other origin tells overlap, a side or a
            // parallel offset.
            posit = this.GetPointLocation(line.m_origin);
            if (posit == PointVs2dLineLocation_DG.Left)
            {
                return LineVsLine2dLocation_DG.Left;
            }
            if (posit == PointVs2dLineLocation_DG.Right)
            {
                return LineVsLine2dLocation_DG.Right;
            }
            if (posit == PointVs2dLineLocation_DG.Before)
            {
                return LineVsLine2dLocation_DG.Before;
            }
            if (posit == PointVs2dLineLocation_DG.After)
            {
                return LineVsLine2dLocation_DG.After;
            }
            if (posit == PointVs2dLineLocation_DG.Origin)
            {
                return LineVsLine2dLocation_DG.Identical;
            }
            if (posit == PointVs2dLineLocation_DG.Outside)
            {
                return LineVsLine2dLocation_DG.Parallel;
            }
            return LineVsLine2dLocation_DG.Unknown;
        }

        public PointVs2dLineLocation_DG GetPointLocation(T2DDg point)
        {
            return GetPointLocation(point, 1e-10);
        }
        public PointVs2dLineLocation_DG GetPointLocation(T2DDg point,
                                                      double tolerance)
        {
            // Offset from this origin to the point.
            T2DDg dist = m_origin.GetOffsetVector(point);
            if (dist.IsZero(tolerance))
            {
                return PointVs2dLineLocation_DG.Origin;
            }

            double crosPdt = m_direction.CrossProduct(dist);
            // The cross product of the unit direction with the offset is the signed perpendicular
            // distance; the fixed 1e-08 ignores the caller's tolerance.
            if (Cs.IsZero(crosPdt, 1e-08))
            {
                T2DDg intersec = new T2DDg();
                double param = 0;
                // On the line: the sign of the parameter tells After or Before, and a parameter
                // near zero means Origin.
                if (Dist(point, out intersec, out param) < tolerance)
                {
                    if (Math.Abs(param) < tolerance)
                    {
                        return PointVs2dLineLocation_DG.Origin;
                    }
                    if (param > tolerance)
                    {
                        return PointVs2dLineLocation_DG.After;
                    }
                    return PointVs2dLineLocation_DG.Before;
                }
            }
            // A positive cross product means the point is counter-clockwise from the direction, so
            // to its Left; near-zero off-line points fall through to these.
            if (crosPdt > 0.0)
            {
                return PointVs2dLineLocation_DG.Left;
            }
            return PointVs2dLineLocation_DG.Right;
        }
        //
        /// <summary>
        /// IsSameGeometric returns true if the line is the same as Line.
        /// </summary>
        //
        public bool IsSameGeometric(Line2DDg line, double tolerance)
        {
            // Uses the default tolerance of IsCollinear; the caller's tolerance applies only to
            // the origin test.
            if (!m_direction.IsCollinear(line.m_direction))
            {
                return false;
            }
            // Depends on the numeric order of PointVs2dLineLocation_DG: the values from Last
            // upward count as on the line.
            return (int)this.GetPointLocation(line.m_origin, tolerance) >= (int)PointVs2dLineLocation_DG.Last;
        }

        public bool IsSame(Line2DDg line)
        {
            return IsSame(line, 1e-10);
        }
        public bool IsSame(Line2DDg line, double tolerance)
        {
            // Compares direction before origin, so lines with opposite directions are never the
            // same.
            if (!m_direction.IsSame(line.m_direction, tolerance))
            {
                return false;
            }
            return m_origin.IsSame(line.m_origin, tolerance);
        }

        public bool IsCollinear(Line2DDg line)
        {
            return IsCollinear(line, 1e-10);
        }

        public bool IsCollinear(Line2DDg line, double tolerance)
        {
            return m_direction.IsCollinear(line.m_direction, tolerance);
        }
        public bool IsOrtho(Line2DDg line)
        {
            return IsOrtho(line, 1e-10);
        }
        public bool IsOrtho(Line2DDg line, double tolerance)
        {
            return m_direction.IsOrtho(line.m_direction, tolerance);
        }
        public bool IsOrtho(T2DDg v)
        {
            return IsOrtho(v, 1e-10);
        }
        public bool IsOrtho(T2DDg v, double tolerance)
        {
            return m_direction.IsOrtho(v, tolerance);
        }
        //
        /// <summary>
        /// Calculates intersection point of two lines.
        /// 
        /// Can be calculated if the two lines are not parallel. It calls the
        /// GetLineLocation method and returns its result if it is not intersection.
        /// </summary>
        /// <param name="line">line to compute</param>
        /// <param name="pointIntersection">intersection point</param>
        /// <returns>location relatively to line</returns>
        //
        public LineVsLine2dLocation_DG GetLineIntersection(Line2DDg line, out T2DDg pointIntersection)
        {
            return GetLineIntersection(line, out pointIntersection, 1e-10);
        }
        public LineVsLine2dLocation_DG GetLineIntersection(Line2DDg line, out T2DDg pointIntersection,
                                                        double tolerance)
        {

            LineVsLine2dLocation_DG loca = GetLineLocation(line, tolerance);
            if (loca != LineVsLine2dLocation_DG.Intersection)
            {
                // No point exists for collinear lines; callers must check the result before using
                // the point.
                pointIntersection = null;
                return loca;
            }

            T2DDg normal = this.GetNormal();
            // Nonzero here, because the lines are known not to be collinear.
            double scal = normal.Product(line.m_direction);

            T2DDg offset = m_origin.GetOffsetVector(line.m_origin);

            // The negated normal of this line times the offset, over the normal times the other
            // direction, is the parameter along the other line: this line y=0, other origin (0,2),
            // direction (0,-1) gives -2/-1=2 and the point (0,0).
            double param = -normal.Product(offset) / scal;
            pointIntersection = line.m_origin + param * line.m_direction;
            return LineVsLine2dLocation_DG.Intersection;
        }


        //
        /// <summary>
        /// Computes the intersection point and the bilateral position of the two lines.
        /// </summary>
        public LineVsLine2dLocation_DG GetLineIntersection(Line2DDg line, out T2DDg pointIntersection,
                                                      out double paramThis, out double paramOther)
        {
            return GetLineIntersection(line, out pointIntersection, out paramThis, out paramOther, 1e-10);
        }
        public LineVsLine2dLocation_DG GetLineIntersection(Line2DDg line, out T2DDg pointIntersection,
                                                      out double paramThis, out double paramOther,
                                                        double tolerance)
        {
            LineVsLine2dLocation_DG loca = GetLineIntersection(line, out pointIntersection, tolerance);
            if (loca != LineVsLine2dLocation_DG.Intersection)
            {
                pointIntersection = null;
                // -1E100 marks that there is no intersection parameter.
                paramThis = - 1E100; 
                paramOther = - 1E100; 
                return loca;
            }
            // Signed positions along each line, so a point before an origin gives a negative value.
            paramThis = this.GetPointPosition(pointIntersection);
            paramOther = line.GetPointPosition(pointIntersection);
            return LineVsLine2dLocation_DG.Intersection;
        }

        private T2DDg GetNormal()
        {
            return m_direction.GetOrtho();
        }
        public void Slide(double dist)
        {
            // Moves the origin along the line; a negative dist moves it backwards.
            m_origin.Offset(dist * m_direction);
        }
        public void Translate(double dx, double dy)
        {
            m_origin.Translate(dx, dy);
        }
        public void Translate(T2DDg offset)  
        {
            m_origin.Translate(offset);
        }



        public void MakeRandom()
        {
            m_origin.MakeRandom();
            m_direction.MakeRandom();
            // Normalizes the direction, but a zero-length random vector stays zero and the line is
            // then invalid.
            m_direction.Normalize();
        }

    };
}
