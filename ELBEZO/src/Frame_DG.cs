/*
 * Wraps an adaptor frame object (a DGAdaptor.IFrame_dg held in the m_interface of the Unk base)
 * and exposes it as IFrame_DG. Each member converts ELBEZO value types to adaptor types with
 * Adaptor.T. It then calls the adaptor method of the same name or its numbered overload, and
 * converts results back with Adaptor.C or Adaptor.CopyPlane. Line and plane conversions are built
 * here from separate point and vector conversions. Members that take another IFrame_DG unwrap it
 * with A() after an as-cast, so such arguments must be Frame_DG instances.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Frame_DG : Unk, IFrame_DG
    {
        public Frame_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }

        /// <summary>
        /// Re-casts the base interface on every access; if the wrapped object is not an IFrame_dg
        /// this yields null and every member below throws NullReferenceException.
        /// </summary>
        DGAdaptor.IFrame_dg Idg {get { return m_interface as DGAdaptor.IFrame_dg; }}

		public PointDg Origin { get { return Adaptor.C(Idg.GetOrigin()); } set{Idg.SetOrigin(Adaptor.T(value)); } }

		/// <summary>
		/// The adaptor takes the coordinates by ref, so the out parameters are zeroed first to give
		/// them definite values before the call.
		/// </summary>
		public void GetOrigin( out double x, out double y, out double z)
		{
            x = 0;
            y = 0;
            z = 0;
			Idg.GetOrigin1( ref x, ref y, ref z); 
		}

		public void SetOrigin( double x, double y, double z)
		{
			Idg.SetOrigin1( x,  y,  z); 
		}

		public VectDg GetAxis( int index)
		{
			return Adaptor.C(Idg.GetAxis( index)); 
		}


		public LineDg GetAxisRay( int index)
		{
			return Adaptor.C(Idg.GetAxisRay( index)); 
		}


		/// <summary>
		/// Asks the adaptor for the axis ray of this index and turns that Line_dg into a PlaneDg
		/// through Adaptor.CopyPlane.
		/// </summary>
		public PlaneDg GetPlane( int index)
		{
			 return Adaptor.CopyPlane(Idg.GetAxisRay( index)); 
		}


		public void Translate( VectDg vectBy)
		{
			Idg.Translate( Adaptor.T(vectBy)); 
		}

		public void Translate( double vx, double vy, double vz)
		{
			Idg.Translate1( vx,  vy,  vz); 
		}

		public void TranslateGlobal( VectDg vectBy)
		{
			Idg.TranslateGlobal( Adaptor.T(vectBy)); 
		}

		public void TranslateGlobal( double vx, double vy, double vz)
		{
			Idg.TranslateGlobal1( vx,  vy,  vz); 
		}

		public void Rotate( double angle, VectDg axis)
		{
			Idg.Rotate( angle, Adaptor.T(axis)); 
		}

		public void Rotate( double angle, double vx, double vy, double vz)
		{
			Idg.Rotate1( angle,  vx,  vy,  vz); 
		}

		public void Rotate( double angle, LineDg axis)
		{
			Idg.Rotate2( angle, Adaptor.T(axis)); 
		}

		public void Rotate( double angle, double xLocnAxis, double yLocnAxis, double zLocnAxis, double xDirAxis, double yDirAxis, double zDirAxis)
		{
			Idg.Rotate3( angle,  xLocnAxis,  yLocnAxis,  zLocnAxis,  xDirAxis,  yDirAxis,  zDirAxis); 
		}

		public void Rotate( double angle, int axis)
		{
			Idg.Rotate4( angle,  axis); 
		}

		public void RotateGlobal( double angle, VectDg axisGlobal)
		{
			Idg.RotateGlobal( angle, Adaptor.T(axisGlobal)); 
		}

		public void RotateGlobal( double angle, LineDg axisGlobal)
		{
			Idg.RotateGlobal1( angle, Adaptor.T(axisGlobal)); 
		}

		public void RotateGlobal( double angle, int axis)
		{
			Idg.RotateGlobal2( angle,  axis); 
		}

		public void SetAxes( int axisInd0, VectDg axis0, int axisInd1, VectDg axis1)
		{
			Idg.SetAxes( axisInd0, Adaptor.T(axis0),  axisInd1, Adaptor.T(axis1)); 
		}

		public void SetupAxes( int axis0, VectDg axis, int axis1)
		{
			Idg.SetupAxes( axis0, Adaptor.T(axis),  axis1); 
		}

		public void Reset()
		{
			Idg.Reset(); 
		}

		public void ResetOrientation()
		{
			Idg.ResetOrientation(); 
		}

		/// <summary>
		/// frame must be a Frame_DG; any other IFrame_DG makes the as-cast null and the call to A()
		/// throws.
		/// </summary>
		public void Copy( IFrame_DG frame)
		{
			Idg.Copy( (frame as Frame_DG).A() as DGAdaptor.IFrame_dg); 
		}

		public void Push()
		{
			Idg.Push(); 
		}

		public void Pop()
		{
			Idg.Pop(); 
		}

		public PointDg ToLocal( PointDg point)
		{
			 return Adaptor.C(Idg.ToLocal( Adaptor.T(point))); 
		}

		public PointDg ToGlobal( PointDg point)
		{
			 return Adaptor.C(Idg.ToGlobal( Adaptor.T(point))); 
		}

		public VectDg ToLocal( VectDg vect)
		{
			 return Adaptor.C(Idg.ToLocalVector( Adaptor.T(vect))); 
		}

		public VectDg ToGlobal( VectDg vect)
		{
			 return Adaptor.C(Idg.ToGlobalVector( Adaptor.T(vect))); 
		}

		/// <summary>
		/// Converts the line to a Line_dg, replaces its origin through the point conversion and its
		/// direction through the vector conversion, then converts it back, matching how
		/// ToLocal(PointDg) and ToLocal(VectDg) differ.
		/// </summary>
		public LineDg ToLocal( LineDg line)
		{
			Line_dg ret = Adaptor.T(line); 
            ret.m_origin = Idg.ToLocal(ret.m_origin);
            ret.m_direction = Idg.ToLocalVector(ret.m_direction);
            return Adaptor.C(ret);
        }

		public LineDg ToGlobal( LineDg line)
		{
			Line_dg ret = Adaptor.T(line);
            ret.m_origin = Idg.ToGlobal(ret.m_origin);
            ret.m_direction = Idg.ToGlobalVector(ret.m_direction);
            return Adaptor.C(ret);
        }

		/// <summary>
		/// A plane is carried as a Line_dg with an origin and a direction, transformed the same way
		/// as a line, and rebuilt with Adaptor.CopyPlane.
		/// </summary>
		public PlaneDg ToLocal( PlaneDg plane)
		{
			Line_dg ret = Adaptor.T(plane); 
			ret.m_origin = Idg.ToLocal(ret.m_origin);
			ret.m_direction = Idg.ToLocalVector(ret.m_direction);
            return Adaptor.CopyPlane(ret);
        }

		public PlaneDg ToGlobal( PlaneDg plane)
		{
			Line_dg ret = Adaptor.T(plane); 
            ret.m_origin = Idg.ToGlobal(ret.m_origin);
            ret.m_direction = Idg.ToGlobalVector(ret.m_direction);
            return Adaptor.CopyPlane(ret);
        }
        /// <summary>
        /// The adaptor call works on the unwrapped argument, and the returned Frame_DG wraps that
        /// same object, so the result and the passed frame share one underlying frame.
        /// </summary>
        public IFrame_DG ToLocal(IFrame_DG frame)
        {
            DGAdaptor.IFrame_dg a = (frame as Frame_DG).A() as DGAdaptor.IFrame_dg;
            Idg.ToLocalFrame(a);
            return new Frame_DG(a);
        }
		public IFrame_DG ToGlobal( IFrame_DG frame)
		{
			 
            DGAdaptor.IFrame_dg a = (frame as Frame_DG).A() as DGAdaptor.IFrame_dg;
            Idg.ToGlobalFrame(a);
            return new Frame_DG(a);
        }

		public void Invert()
		{
			Idg.Invert(); 
		}

		public IFrame_DG Clone()
		{
			 return new Frame_DG(Idg.Clone()); 
		}

		/// <summary>
		/// The overloads without a tolerance, here and in IsIdentity, use 1e-10.
		/// </summary>
		public bool IsSame( IFrame_DG frame)
		{ return IsSame(frame, 1e-10); }

		public bool IsSame( IFrame_DG frame, double tolerance)
		{
			 return Idg.IsSame( (frame as Frame_DG).A() as DGAdaptor.IFrame_dg,  tolerance); 
		}

		public bool IsIdentity()
		{ return IsIdentity(1e-10); }

		public bool IsIdentity( double tolerance)
		{
			 return Idg.IsIdentity( tolerance); 
		}

		/// <summary>
		/// Builds a VectDg and a PointDg with their bool constructors. It sets axis 0 from the
		/// vector with axis 1 as the second index, and only then assigns the point as the origin.
		/// </summary>
		public void MakeRandom()
		{
            VectDg r = new VectDg(true);
            SetupAxes(0, r, 1);

            PointDg o = new PointDg(true);
            Origin = o;
        }
    }
}
