/*
 * Wraps a 2D adaptor line, converting T2DDg values with Adaptor.T on the way in and Adaptor.C on
 * the way out. Init takes an origin and a direction, and Init1 takes two end points. Queries
 * against another line unwrap it with A(), so that argument must be a Line2d_DG. The overloads
 * without a tolerance use 1e-10.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Line2d_DG: Unk, ILine2d_DG
    {
        public Line2d_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        DGAdaptor.ILine2d_dg Idg { get { return m_interface as DGAdaptor.ILine2d_dg; } }

		public void Init(T2DDg origin, T2DDg direction)
		{
			Idg.Init( Adaptor.T(origin),  Adaptor.T(direction)); 
		}

		public void Init1( T2DDg end0, T2DDg end1)
		{
			Idg.Init1( Adaptor.T(end0),  Adaptor.T(end1)); 
		}

		public T2DDg Origin { get { return Adaptor.C(Idg.GetOrigin()); } set{Idg.SetOrigin(Adaptor.T(value)); } }

		public T2DDg Direction { get { return Adaptor.C(Idg.GetDirection()); } set{Idg.SetDirection(Adaptor.T(value)); } }

		public bool DirectTowards( T2DDg target)
		{
			 return Idg.DirectTowards( Adaptor.T(target)); 
		}


		public T2DDg GetPoint( double u)
		{
			 return Adaptor.C(Idg.GetPoint( u)); 
		}

		public void ReverseDirection()
		{
			Idg.ReverseDirection(); 
		}

		/// <summary>
		/// paramOnThis is zeroed because the adaptor takes it by ref. A new T2D_dg is handed over
		/// to receive the nearest point and is converted with Adaptor.C after the call.
		/// </summary>
		public double GetDistance( T2DDg point, out T2DDg pointNearestOnThis, out double  paramOnThis)
		{
			paramOnThis = 0; 
			var pointNearestOnThis1 = new T2D_dg(); 
			var dist =  Idg.GetDistance( Adaptor.T(point), pointNearestOnThis1,  ref paramOnThis); 
			pointNearestOnThis = Adaptor.C(pointNearestOnThis1);
            return dist;
		}

		public double GetAngle( ILine2d_DG line)
		{
			 return Idg.GetAngle( (line as Line2d_DG).A() as DGAdaptor.ILine2d_dg); 
		}

		public PointVs2dLineLocation_DG GetPointLocation( T2DDg point)
		{ return GetPointLocation(point, 1e-10); }


		public PointVs2dLineLocation_DG GetPointLocation( T2DDg point, double tolerance)
		{
			 // The adaptor's integer result is cast to PointVs2dLineLocation_DG without a range
			 // check.
			 return (PointVs2dLineLocation_DG)(Idg.GetPointLocation( Adaptor.T(point),  tolerance)); 
		}

		public bool IsCollinear( ILine2d_DG line)
		{ return IsCollinear(line, 1e-10); }

		public bool IsCollinear( ILine2d_DG line, double tolerance)
		{
			 return Idg.IsCollinear( (line as Line2d_DG).A() as DGAdaptor.ILine2d_dg,  tolerance); 
		}

		public void Copy( ILine2d_DG ray)
		{
			Idg.Copy( (ray as Line2d_DG).A() as DGAdaptor.ILine2d_dg); 
		}

		/// <summary>
		/// Clone wraps a new adaptor object, while Copy passes the other line's adaptor object to
		/// this one.
		/// </summary>
		public ILine2d_DG Clone()
		{
			 return new Line2d_DG(Idg.Clone()); 
		}
    }
}
