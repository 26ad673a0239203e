/*
 * Wraps a 2D coordinate frame defined by an origin and X/Y directions. It can move the frame,
 * rotate it, reset it, invert it and test it for identity, and it converts points, vectors, lines
 * and frames between local and global coordinates. T2DDg values are converted with Adaptor.T
 * before the call, and the point and vector conversions read their results back from the same
 * converted object with Adaptor.C.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Frame2d_DG : Unk, IFrame2d_DG
    {
        public Frame2d_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        #region IFrame2d_DG Members

        IFrame2d_dg Idg
        {
            get
            {
                return m_interface as IFrame2d_dg;
            }
        }

        public void Init(T2DDg origin, T2DDg directionX)
        {
            Idg.Init(Adaptor.T(origin), Adaptor.T(directionX));
        }

        public T2DDg Origin
        {
            get
            {
                return Adaptor.C(Idg.GetOrigin());
            }
            set
            {
                Idg.SetOrigin(Adaptor.T( value));
            }
        }

        public T2DDg XDirection
        {
            get
            {
                return Adaptor.C(Idg.GetXDirection());
            }
            set
            {
                Idg.SetXDirection(Adaptor.T( value));
            }
        }

        public T2DDg YDirection
        {
            get
            {
                return Adaptor.C(Idg.GetYDirection());
            }
            set
            {
                Idg.SetYDirection(Adaptor.T( value));
            }
        }

        public void Translate(T2DDg vBy)
        {
            Idg.Translate(Adaptor.T( vBy));
        }

        /// <summary>
        /// The component form maps to Translate1, because the underlying interface has no
        /// overloads.
        /// </summary>
        public void Translate(double vx, double vy)
        {
            Idg.Translate1(vx, vy);
        }

        public void Rotate(double angle)
        {
            Idg.Rotate(angle);
        }

        public void Reset()
        {
            Idg.Reset();
        }

        public void ResetOrientation()
        {
            Idg.ResetOrientation();
        }

        public void Copy(IFrame2d_DG frame)
        {
            Idg.Copy( (frame as Frame2d_DG).A() as IFrame2d_dg);
        }

        public IFrame2d_DG Clone()
        {
            return new Frame2d_DG(Idg.Clone());
        }

        /// <summary>
        /// The underlying ToLocal returns nothing, so the result is read back from ipoint2d after
        /// the call. This relies on the call changing that object in place before it is converted
        /// back into the caller's ref variable.
        /// </summary>
        public void ToLocal(ref T2DDg point2d)
        {
            T2D_dg ipoint2d = Adaptor.T(point2d);
            Idg.ToLocal(ipoint2d);
            point2d = Adaptor.C(ipoint2d);
        }

        public void ToGlobal(ref T2DDg point2d)
        {
            T2D_dg ipoint2d = Adaptor.T(point2d);
            Idg.ToGlobal(ipoint2d);
            point2d = Adaptor.C(ipoint2d);
        }

        /// <summary>
        /// Same read-back pattern as ToLocal, but with the vector call; the underlying method
        /// decides how a vector is treated differently from a point.
        /// </summary>
        public void ToLocalVector(ref T2DDg vect2d)
        {
            T2D_dg ipoint2d = Adaptor.T(vect2d);
            Idg.ToLocalVector(ipoint2d );
            vect2d = Adaptor.C(ipoint2d);
        }

        public void ToGlobalVector(ref T2DDg vect2d)
        {
            T2D_dg ipoint2d = Adaptor.T(vect2d);
            Idg.ToGlobalVector(ipoint2d);
            vect2d = Adaptor.C(ipoint2d);
        }

        /// <summary>
        /// ray is taken by ref but never reassigned here; any change reaches the caller only
        /// through the object that ray refers to. The same holds for ToGlobalLine and the two frame
        /// methods.
        /// </summary>
        public void ToLocalLine(ref ILine2d_DG ray)
        {
            Idg.ToLocalLine((ray as Line2d_DG).A() as ILine2d_dg);
        }

        public void ToGlobalLine(ref ILine2d_DG ray)
        {
            Idg.ToGlobalLine((ray as Line2d_DG).A() as ILine2d_dg);
        }

        public void ToLocalFrame(ref IFrame2d_DG frame)
        {
            Idg.ToLocalFrame( (frame as Frame2d_DG).A() as IFrame2d_dg);
        }

        public void ToGlobalFrame(ref IFrame2d_DG frame)
        {
            Idg.ToGlobalFrame((frame as Frame2d_DG).A() as IFrame2d_dg );
        }

        public void Invert()
        {
            Idg.Invert();
        }

        /// <summary>
        /// Uses a default tolerance of 1E-10 and delegates to the overload that takes a tolerance.
        /// </summary>
        public bool IsIdentity()
        {
            return IsIdentity(1E-10);
        }

        public bool  IsIdentity(double tolerance)
        {
            return Idg.IsIdentity( tolerance);
        }

        #endregion

    }

}
