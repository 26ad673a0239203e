/*
 * Converts between wrapper value types and interface types, using Adaptor.T on the way in and
 * Adaptor.C on the way out. Properties read and write origin, normal and location. The methods
 * compute distances, point location, intersections, mirror images and projections. Methods with an
 * out or ref geometric result create an interface point or vector, let the interface call fill it,
 * and convert it back. Object results such as lines and frames come back in new wrappers.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Plane_DG : Unk, IPlane_DG
    {
        
        public Plane_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        IPlane_dg Idg
        {
            get { return m_interface as IPlane_dg; }
        }

        public PointDg Origin
        {
            get
            {
                return Adaptor.C(Idg.GetOrigin());
            }
            set
            {
                Idg.SetOrigin(Adaptor.T(value));
            }
        }

        public VectDg Normal
        {
            get
            {
                return Adaptor.C(Idg.GetNormal());
            }
            set
            {
                Idg.SetNormal(Adaptor.T(value));
            }
        }

        public bool Init(PointDg point0, PointDg point1, PointDg point2)
        {
            return Idg.Init(Adaptor.T(point0), Adaptor.T(point1), Adaptor.T(point2));
        }

        public IFrame_DG Location
        {
            get
            {
                return new Frame_DG(Idg.GetLocation());
            }
            set
            {
                Idg.SetLocation((value as Frame_DG).A() as IFrame_dg);
            }
        }

        public double GetDistance(PointDg point, out PointDg pointNearestInPlane)
        {
            Point_dg pt = new Point_dg();
            // pt receives the nearest in-plane point from the call and is converted only after it.
            double dist = Idg.GetDistance(Adaptor.T(point), pt);
            pointNearestInPlane = Adaptor.C(pt);
            return dist;
        }

        public PointVsSurfaceLocation_DG GetPointLocation(PointDg point)
        {
            // Defaults the tolerance to 1e-10 and delegates to the two-argument overload.
            return GetPointLocation(point, 1e-10);
        }

        public PointVsSurfaceLocation_DG GetPointLocation(PointDg point, double tolerance)
        {
            return (PointVsSurfaceLocation_DG)Idg.GetPointLocation(Adaptor.T(point), tolerance);
        }

        public bool GetLineIntersection(ILine_DG line, out PointDg intersection, out double positionLine)
        {
            // positionLine starts at zero so it can be passed by ref. The call fills it along with
            // pt.
            positionLine = 0;
            Point_dg pt = new Point_dg();
            bool result = Idg.GetLineIntersection((line as Line_DG).A() as ILine_dg, pt, ref positionLine);
            intersection = Adaptor.C(pt);
            return result;
        }

        public ILine_DG GetPlaneIntersection(IPlane_DG plane)
        {
            return new Line_DG(Idg.GetPlaneIntersection((plane as Plane_DG).A() as IPlane_dg));
        }

        public void Mirror(ref PointDg point)
        {
            // The point is converted, mirrored by Idg.Mirror and converted back into the caller's
            // variable. Reading pt after the call relies on the interface writing into that same
            // object.
            Point_dg pt = Adaptor.T(point);
            Idg.Mirror(pt);
            point = Adaptor.C(pt);
        }

        public void MirrorVector(ref VectDg vector)
        {
            Vect_dg vec = Adaptor.T(vector);
            Idg.MirrorVector(vec);
            vector = Adaptor.C(vec);
        }

        public void MirrorLine(ref ILine_DG line)
        {
            // line is taken by ref but never reassigned. The call acts on the object reached
            // through the caller's existing wrapper.
            Idg.MirrorLine((line as Line_DG).A() as ILine_dg);
        }

        public void Copy(IPlane_DG plane)
        {
            Idg.Copy((plane as Plane_DG).A() as IPlane_dg);
        }

        public IPlane_DG Clone()
        {
            return new Plane_DG(Idg.Clone());
        }


        public PointDg GetPointProjection(PointDg point)
        {
            return Adaptor.C(Idg.GetPointProjection(Adaptor.T(point)));
        }

        public VectDg GetVectorProjection(VectDg vector)
        {
            return Adaptor.C(Idg.GetVectorProjection(Adaptor.T(vector)));
        }

        public ILine_DG GetNormalRay()
        {
            return new Line_DG(Idg.GetNormalRay());
        }
    }
}
