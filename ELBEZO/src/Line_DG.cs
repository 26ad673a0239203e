/*
 * Wraps a 3D adaptor line as ILine_DG. The three Init overloads map to the adaptor's Init, Init1
 * and Init2, for an origin and direction, two end points, or an existing LineDg. Points and
 * vectors pass through Adaptor.T and Adaptor.C, and other lines are unwrapped with A(), so they
 * must be Line_DG instances. Queries with out results first zero the ref values or create empty
 * Point_dg objects for the adaptor to fill, then convert them. The overloads without a tolerance
 * use 1e-10.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Line_DG : Unk, ILine_DG
    {
        public Line_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        DGAdaptor.ILine_dg Idg { get { return m_interface as DGAdaptor.ILine_dg; } }

		public void Init(PointDg origin, VectDg direction)
		{
			Idg.Init( Adaptor.T(origin),  Adaptor.T(direction)); 
		}

		public void Init(PointDg end0, PointDg end1)
		{
			Idg.Init1( Adaptor.T(end0),  Adaptor.T(end1)); 
		}

		public void Init(LineDg line)
		{
			Idg.Init2( Adaptor.T(line)); 
		}

		public PointDg Origin { get { return Adaptor.C(Idg.GetOrigin()); } set{Idg.SetOrigin(Adaptor.T(value)); } }

		public VectDg Direction { get { return Adaptor.C(Idg.GetDirection()); } set{Idg.SetDirection(Adaptor.T(value)); } }

		public bool DirectTowards( PointDg target)
		{
			 return Idg.DirectTowards( Adaptor.T(target)); 
		}

		public PointDg GetPoint( double u)
		{
			 return Adaptor.C(Idg.GetPoint( u)); 
		}

		public void ReverseDirection()
		{
			Idg.ReverseDirection(); 
		}

		/// <summary>
		/// paramOnThis starts at 0 to satisfy the adaptor's ref parameter; the new Point_dg
		/// receives the nearest point and is converted after the call.
		/// </summary>
		public double GetDistance( PointDg point, out PointDg pointNearestOnThis, out double  paramOnThis)
		{
			paramOnThis = 0; 
			var pointNearestOnThis1 = new Point_dg(); 
			var dist =  Idg.GetDistance( Adaptor.T(point), pointNearestOnThis1,  ref paramOnThis); 
			pointNearestOnThis = Adaptor.C(pointNearestOnThis1); 
            return dist;
        }

		/// <summary>
		/// Both parameters are zeroed before being passed by ref, and the adaptor's return value is
		/// passed straight back.
		/// </summary>
		public double GetDistanceLine( ILine_DG line, out double  paramNearestThis, out double  paramNearestLine)
		{
			paramNearestThis = 0; 
			paramNearestLine = 0; 
			 return Idg.GetDistanceLine( (line as Line_DG).A() as DGAdaptor.ILine_dg,  ref paramNearestThis,  ref paramNearestLine); 
		}

		/// <summary>
		/// The intersection point is converted and assigned whether or not the adaptor reports
		/// success, so callers should check the returned flag before using it.
		/// </summary>
		public bool GetLineIntersection( ILine_DG line, double tolerance, out double  paramThis, out double  paramLine, out PointDg intersection)
		{
			paramThis = 0; 
			paramLine = 0; 
			var     intersection1 = new Point_dg(); 
			var ok =  Idg.GetLineIntersection( (line as Line_DG).A() as DGAdaptor.ILine_dg,  tolerance,  ref paramThis,  ref paramLine, intersection1); 
			intersection = Adaptor.C(intersection1);return ok;
		}

		public double GetAngle( ILine_DG line)
		{
			 return Idg.GetAngle( (line as Line_DG).A() as DGAdaptor.ILine_dg); 
		}

		public PointVsLineLocation_DG GetPointLocation( PointDg point)
		{ return GetPointLocation(point, 1e-10); }


		public PointVsLineLocation_DG GetPointLocation( PointDg point, double tolerance)
		{
			 return (PointVsLineLocation_DG)(Idg.GetPointLocation( Adaptor.T(point),  tolerance)); 
		}

		public double GetPointPosition( PointDg point)
		{
			 return Idg.GetPointPosition( Adaptor.T(point)); 
		}

		public bool IsCollinear( ILine_DG line)
		{ return IsCollinear(line, 1e-10); }


		public bool IsCollinear( ILine_DG line, double tolerance)
		{
			 return Idg.IsCollinear( (line as Line_DG).A() as DGAdaptor.ILine_dg,  tolerance); 
		}

		public bool IsCoplanar( ILine_DG line)
		{ return IsCoplanar(line, 1e-10); }


		public bool IsCoplanar( ILine_DG line, double tolerance)
		{
			 return Idg.IsCoplanar( (line as Line_DG).A() as DGAdaptor.ILine_dg,  tolerance); 
		}


		public LineVsLineLocation_DG GetLineLocation( ILine_DG line)
		{ return GetLineLocation(line, 1e-10); }


		/// <summary>
		/// The integer result is cast to LineVsLineLocation_DG, and the cast checks no range.
		/// </summary>
		public LineVsLineLocation_DG GetLineLocation( ILine_DG line, double tolerance)
		{
			 return (LineVsLineLocation_DG)(Idg.GetLineLocation( (line as Line_DG).A() as DGAdaptor.ILine_dg,  tolerance)); 
		}

		/// <summary>
		/// The parameter order differs from the Rotate methods of the frame and geometric object
		/// wrappers: here the axis line comes first and the angle second.
		/// </summary>
		public void Rotate( ILine_DG axis, double angleBy)
		{
			Idg.Rotate( (axis as Line_DG).A() as DGAdaptor.ILine_dg,  angleBy); 
		}

		public void Slide( double dist)
		{
			Idg.Slide( dist); 
		}

		public void Copy( ILine_DG line)
		{
			Idg.Copy( (line as Line_DG).A() as DGAdaptor.ILine_dg); 
		}

		public ILine_DG Clone()
		{
			 return new Line_DG(Idg.Clone()); 
		}

		/// <summary>
		/// The point and double forms of projection call separate adaptor methods, and
		/// GetPointProjection1 returns a number rather than a point.
		/// </summary>
		public PointDg GetPointProjection( PointDg point)
		{
			 return Adaptor.C(Idg.GetPointProjection( Adaptor.T(point))); 
		}

        public double GetPointProjection1(PointDg point)
		{
			 return Idg.GetPointProjection1( Adaptor.T(point)); 
		}

		public VectDg GetVectorProjection( VectDg vector)
		{
			 return Adaptor.C(Idg.GetVectorProjection( Adaptor.T(vector))); 
		}
    }
}
