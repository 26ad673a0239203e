/*
 * Wraps an ellipse. It can be set up from two radii alone, from a center, axis and radii, or from
 * a frame and radii, and its radii, center, axis and frame can then be read or replaced. Points
 * and vectors go in through Adaptor.T and come back through Adaptor.C. Frame and ellipse arguments
 * are cast to their concrete wrapper classes, and the A() result is cast to the DGAdaptor
 * interface before the call. Eccentricity, focal distance, foci, points and tangents are all
 * forwarded queries.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Ellipse_DG : Unk, IEllipse_DG
    {
        public Ellipse_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        IEllipse_dg Idg
        {
            get
            {
                return m_interface as IEllipse_dg;
            }
        }


        #region IEllipse_DG Members

        public void Init(double R, double r)
        {
            Idg.Init(R , r);
        }

        /// <summary>
        /// The three C# Init overloads map to the differently named Init, Init1 and Init2 on the
        /// underlying interface, because that interface is not overloaded.
        /// </summary>
        public void Init(PointDg center, VectDg axis, double R, double r)
        {
            Idg.Init1(Adaptor.T(center), Adaptor.T(axis), R , r);
        }

        /// <summary>
        /// frame must be a Frame_DG. Any other IFrame_DG implementation, or null, makes the as cast
        /// yield null, and the A() call then throws NullReferenceException. The same rule holds for
        /// the Location setter and for Copy.
        /// </summary>
        public void Init(IFrame_DG frame, double R, double r)
        {
            Idg.Init2((frame as Frame_DG).A() as IFrame_dg, R, r);
        }

        public double MajorRadius
        {
            get
            {
                return Idg.GetMajorRadius( );
            }
            set
            {
                Idg.SetMajorRadius(value);
            }
        }

        public double MinorRadius
        {
            get
            {
                return Idg.GetMinorRadius();
            }
            set
            {
                Idg.SetMinorRadius(value);
            }
        }

        public PointDg Center
        {
            get
            {
                return Adaptor.C(Idg.GetCenter());
            }
            set
            {
                Idg.SetCenter( Adaptor.T( value ));
            }
        }

        public VectDg AxisDirection
        {
            get
            {
                return Adaptor.C(Idg.GetAxisDirection());
            }
            set
            {
                Idg.SetAxisDirection( Adaptor.T( value));
            }
        }

        /// <summary>
        /// The getter wraps the returned frame in a new Frame_DG on every read.
        /// </summary>
        public IFrame_DG Location
        {
            get
            {
                return new Frame_DG( Idg.GetLocation());
            }
            set
            {
                Idg.SetLocation( (value as Frame_DG).A() as IFrame_dg);
            }
        }

        public double GetEccentricity()
        {
            return Idg.GetEccentricity( );
        }

        public double GetFocalDistance()
        {
            return Idg.GetFocalDistance();
        }

        public PointDg GetFocus(int index0or1)
        {
            return Adaptor.C(Idg.GetFocus( index0or1));
        }

        public PointDg GetPoint(double angle)
        {
            return Adaptor.C(Idg.GetPoint( angle) );
        }

        public VectDg GetTangent(double angle)
        {
            return Adaptor.C(Idg.GetTangent(angle));
        }

        /// <summary>
        /// Copy writes the argument's state into this ellipse, while Clone below leaves this one
        /// unchanged and returns a new wrapper around the underlying copy.
        /// </summary>
        public void Copy(IEllipse_DG ellipse)
        {
            Idg.Copy((ellipse as Ellipse_DG).A() as IEllipse_dg);
        }

        public IEllipse_DG Clone()
        {
            return new Ellipse_DG( Idg.Clone());
        }

        #endregion
    }
}
