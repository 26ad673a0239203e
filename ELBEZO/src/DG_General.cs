/*
 * Wraps an adaptor-level 3D box: each member forwards to the adaptor box reached through Idg,
 * converting points, ranges and vectors with Adaptor.T on the way in and Adaptor.C on the way out.
 * Box_DGEnum lets foreach walk the box's per-axis ranges.
 */
using System.Collections;

namespace ELBEZO
{
	internal class Box_DG : Unk, IBox_DG
	{
		public Box_DG(DGAdaptor.IUnk interf):base(interf) {}

		DGAdaptor.IBox_dg Idg { get { return m_interface as DGAdaptor.IBox_dg; } }

		public void Init(double minx, double maxx, double miny, double maxy, double minz, double maxz)
		{	Idg.Init(minx, maxx, miny, maxy, minz, maxz);	}

		/// <summary>
		/// min and max must be definitely assigned before being passed by ref, so they start at 0
		/// and whatever the adaptor writes replaces them.
		/// </summary>
		public void GetRange(int axis, out double min, out double max)
		{	min=0; max=0; Idg.GetRange(axis, ref min, ref max);	}

		public RangeDg GetRange(int axis)
		{	return Adaptor.C(Idg.GetRange1(axis));	}

		public void SetRange(int axis, double min, double max)
		{	Idg.SetRange(axis, min, max);	}

		public void SetRange(int axis, RangeDg range)
		{	Idg.SetRange1(axis, Adaptor.T(range));	}

		public void SetAll(double min, double max)
		{	Idg.SetAll(min, max);	}

		/// <summary>
		/// The getter wraps a new Frame_DG on every read; the setter needs a Frame_DG wrapper, and
		/// a null or foreign value makes A() throw.
		/// </summary>
		public IFrame_DG Location
		{
			get {	return new Frame_DG(Idg.GetLocation());
			}
			set {	Idg.SetLocation((value as Frame_DG).A() as DGAdaptor.IFrame_dg);	}
		}

		public double GetLimit(int axis, bool min)
		{	return Idg.GetLimit(axis, min);	}

		public bool IsEmpty()
		{	return Idg.IsEmpty();	}

		public void SetEmpty()
		{	Idg.SetEmpty();	}

		public bool IsIn(PointDg point, double tolerance)
		{	return Idg.IsIn(Adaptor.T(point), tolerance);	}

		public bool IsIn(double x, double y, double z, double tolerance)
		{	return Idg.IsIn1(x, y, z, tolerance);	}

		public int GetPointLocation(PointDg point, double tolerance)
		{	return Idg.GetPointLocation(Adaptor.T(point), tolerance);	}

		public void Include(PointDg point)
		{	Idg.Include(Adaptor.T(point));	}

		public void Include(double x, double y, double z)
		{	Idg.Include1(x, y, z);	}

		public void Expand(double by)
		{	Idg.Expand(by);	}

		public void Translate(double vx, double vy, double vz)
		{	Idg.Translate(vx, vy, vz);	}

		public PointDg GetCentre()
		{	return Adaptor.C(Idg.GetCentre());	}

		public PointDg GetCorner(int index)
		{	return Adaptor.C(Idg.GetCorner(index));	}

		public PointDg GetPoint(PointDg ratiosAt)
		{	return Adaptor.C(Idg.GetPoint(Adaptor.T(ratiosAt)));	}

		public PointDg GetRatios(PointDg point)
		{	return Adaptor.C(Idg.GetRatios(Adaptor.T(point)));	}

		public double GetSize(int axis)
		{	return Idg.GetSize(axis);	}

		public double GetMaxSize(bool maxNotMin)
		{	return Idg.GetMaxSize(maxNotMin);	}

		public double GetDiagonalLength()
		{	return Idg.GetDiagonalLength();	}

		public double GetVolume()
		{	return Idg.GetVolume();	}

		public IPlane_DG GetPlane(int axis, bool min)
		{	return new Plane_DG(Idg.GetPlane(axis, min));	}

		public double GetDist(PointDg point)
		{	return Idg.GetDist(Adaptor.T(point));	}

		/// <summary>
		/// p is created here and handed to GetDist1, then converted with Adaptor.C only after the
		/// call, so the out point reflects what the adaptor left in p.
		/// </summary>
		public double GetDist(PointDg point, out PointDg pointNearest)
		{	DGAdaptor.Point_dg p = new DGAdaptor.Point_dg();
			double rval = Idg.GetDist1(Adaptor.T(point), p);
			pointNearest = Adaptor.C(p);
			return rval;
		}

		public double GetDistBox(IBox_DG box)
		{	return Idg.GetDistBox((box as Box_DG).A() as DGAdaptor.IBox_dg);	}

		/// <summary>
		/// Same pattern with a Range_dg; the integer result is passed through unchanged.
		/// </summary>
		public int GetLineIntersection(ILine_DG line, out RangeDg uInside)
		{	DGAdaptor.Range_dg u = new DGAdaptor.Range_dg();
			int rval = Idg.GetLineIntersection((line as Line_DG).A() as DGAdaptor.ILine_dg, u);
			uInside = Adaptor.C(u);
			return rval;
		}

		public void Copy (IBox_DG box)
		{	Idg.Copy((box as Box_DG).A() as DGAdaptor.IBox_dg);	}

		public IBox_DG Clone ()
		{	return new Box_DG(Idg.Clone());	}

		public IEnumerator GetEnumerator()
		{	return getEnumerator();	} // replaced with specific type, should prevent copying

		Box_DGEnum getEnumerator()
		{	return new Box_DGEnum(this);	}
	}

	// an enumerator that enumerates the ranges in an axis direction in a 3D box
	internal class Box_DGEnum : IEnumerator
	{
		Box_DG m_o;
		/// <summary>
		/// Starts at -1 so that the first MoveNext lands on axis 0.
		/// </summary>
		int m_ind = -1;
		public Box_DGEnum(Box_DG o) { m_o = o; }
		/// <summary>
		/// The axis count is fixed at 3 rather than read from the box: MoveNext returns true for 0,
		/// 1 and 2 and false at 3.
		/// </summary>
		public bool MoveNext()
		{	m_ind++; return m_ind < 3;	}
		public void Reset()
		{	m_ind = -1;	}
		/// <summary>
		/// Calls GetRange(m_ind) on each access and returns the RangeDg as object; read before the
		/// first MoveNext, -1 reaches the adaptor.
		/// </summary>
		object IEnumerator.Current
		{	get {	return m_o.GetRange(m_ind);	}	}
	}
	}
