/*
 * Wraps objects from the DGAdaptor layer behind ELBEZO's _DG interfaces, one class per interface,
 * covering mesh simplices, labels, primitive shapes, surfaces, textures, an editor and user data.
 * Each class passes the IUnk it is given to the Unk base, and its private Idg property casts the
 * stored m_interface to the matching DGAdaptor interface on every access. Members forward straight
 * to Idg. DGAdaptor objects that come back are wrapped in new ELBEZO wrapper instances. Wrapper
 * arguments go the other way: they are cast to their concrete class, A() is called on them, and
 * the result is cast to the DGAdaptor interface. Enums cross as int casts, and plain geometric
 * values go in through Adaptor.T and come back through Adaptor.C, so no class holds any state
 * beyond the base's interface reference.
 */
using System.Drawing;
using DGAdaptor;

namespace ELBEZO
{
	// Internal interface to External(Language independent) STLDataContext Class.
	class STLDataContext_DG : Unk, ISTLDataContext_DG
	{
		public STLDataContext_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		/// <summary>
		/// The cast uses as, so if the wrapped IUnk does not implement ISTLDataContext_dg, this
		/// yields null. Every property below then throws NullReferenceException on use rather than
		/// the constructor failing. The same holds for the Idg property of every class in this
		/// file.
		/// </summary>
		private DGAdaptor.ISTLDataContext_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISTLDataContext_dg;
			}
		}

		#region ISTLDataContext_DG Properties

		public bool Binary
		{
			get { return Idg.IsBinary(); }
			set { Idg.SetBinary(value); }
		}

		public bool SeparateObjects
		{
			get { return Idg.IsSeparateObjects(); }
			set { Idg.SetSeparateObjects(value); }
		}

		public double CreaseAngle
		{
			get { return Idg.GetCreaseAngle(); }
			set { Idg.SetCreaseAngle(value); }
		}

		public bool BuildTree
		{
			get { return Idg.IsBuildTree(); }
			set { Idg.SetBuildTree(value); }
		}

		public STLAnalysisType_DG AnalysisType
		{
			// The native analysis type travels as an int in both directions. The cast does not
			// check for a defined STLAnalysisType_DG member, so an unknown native value comes back
			// as an unnamed enum value.
			get { return (STLAnalysisType_DG)Idg.GetAnalysisType(); }
			set { Idg.SetAnalysisType((int)value); }
		}

		#endregion
	}

	// Internal interface to External(Language independent) Simplex_DG Class.
	class Simplex_DG : Unk, ISimplex_DG
	{
		public Simplex_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISimplex_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISimplex_dg;
			}
		}

		#region Methods of ISimplex_DG

		/// <summary>
		/// The corner index goes to the native simplex unchecked, and the position comes back as
		/// the raw ulong it returns.
		/// </summary>
		public ulong GetVertexPosition(int corner)
		{
			return Idg.GetVertexPosition(corner);
		}

		public VectDg GetFaceNormal()
		{
			return Adaptor.C(Idg.GetFaceNormal());
		}

		public void GetFaceNormal(out double vx, out double vy, out double vz)
		{
			// Out parameters must be assigned before they can be passed by ref, so all three start
			// at 0.0. Any component that GetFaceNormal1 does not write stays zero.
			vx = vy = vz = 0.0;
			Idg.GetFaceNormal1(ref vx, ref vy, ref vz);
		}

		public VectDg GetNormal(int corner)
		{
			return Adaptor.C(Idg.GetNormal(corner));
		}

		public void GetNormal(int corner, out double vx, out double vy, out double vz)
		{
			// Same zero-then-fill sequence as the face-normal overload, with the corner index
			// forwarded to GetNormal1.
			vx = vy = vz = 0.0;
			Idg.GetNormal1(corner, ref vx, ref vy, ref vz);
		}

		public int GetNormalIndex(int corner)
		{
			return Idg.GetNormalIndex(corner);
		}

		public void SetNormalIndex(int corner, int index)
		{
			Idg.SetNormalIndex(corner, index);
		}

		/// <summary>
		/// Each call builds a new VertexSegment_DG around the returned edge, so two calls for the
		/// same side give two distinct wrapper objects.
		/// </summary>
		public IVertexSegment_DG GetEdge(int side)
		{
			return new VertexSegment_DG(Idg.GetEdge(side));
		}

		public ISimplex_DG GetAdjacentSimplex(int side)
		{
			// The neighbour comes back as another Simplex_DG, so callers can keep walking across
			// sides through the same interface.
			return new Simplex_DG(Idg.GetAdjacentSimplex(side));
		}

		public bool IsInteriorSimplex()
		{
			return Idg.IsInteriorSimplex();
		}

		#endregion
	}

	// Internal interface to External(Language independent) SmartLabelManager_DG Class.
	class SmartLabelManager_DG : Unk, ISmartLabelManager_DG
	{
		public SmartLabelManager_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISmartLabelManager_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISmartLabelManager_dg;
			}
		}

		#region Methods of ISmartLabelManager_DG

		public ILabel_DG GetLabel(int index)
		{
			return new Label_DG(Idg.GetLabel(index));
		}

		public void CreateLabelsAutomatic()
		{
			Idg.CreateLabelsAutomatic();
		}

		public void CreateObjectLabelAutomatic(IEntity_DG entity, bool includeChildren, bool childrenOnly)
		{
			// entity must be an Entity_DG. For null or any other implementation, the as cast
			// yields null and A() then throws NullReferenceException. The two flags are forwarded
			// unchanged.
			Idg.CreateObjectLabelAutomatic((entity as Entity_DG).A() as DGAdaptor.IEntity_dg, includeChildren, childrenOnly);
		}

		public StringSource_DG StringSource
		{
			get
			{
				// The native string source is an int, and the same unchecked enum cast applies as
				// for the STL analysis type.
				return (StringSource_DG)Idg.GetStringSource();
			}
			set
			{
				Idg.SetStringSource((int)value);
			}
		}
		public float TextToRectangleMargin
		{
			get
			{
				// The native value is cast to float on the way out, while the setter passes the
				// float on as is.
				return (float)Idg.GetTextToRectangleMargin();
			}
			set
			{
				Idg.SetTextToRectangleMargin(value);
			}
		}
		public ILabel_DG AddNewLabel(IEntity_DG parent)
		{
			// Unlike the other unwrapping calls in this file, a null parent is handled here. It is
			// passed on as a null typed as IEntity_dg, so the native side receives null instead of
			// the call failing on A().
			if (parent == null)
				return new Label_DG(Idg.AddNewLabel((DGAdaptor.IEntity_dg)null));
			return new Label_DG(Idg.AddNewLabel((parent as Entity_DG).A() as DGAdaptor.IEntity_dg));
		}

		/// <summary>
		/// Each call wraps the native template label in a new Label_DG.
		/// </summary>
		public ILabel_DG GetLabelCreationTemplate()
		{
			return new Label_DG(Idg.GetLabelCreationTemplate());
		}

		public IContext_DG GetExtendedProperties()
		{
			return new Context_DG(Idg.GetExtendedProperties());
		}

		#endregion
	}

	// Internal interface to External(Language independent) Sphere_DG Class.
	class Sphere_DG : Unk, ISphere_DG
	{
		public Sphere_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISphere_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISphere_dg;
			}
		}

		#region ISphere_DG Methods

		public void Init(PointDg center, double radius)
		{
			// Two initialisations exist: from a centre point converted with Adaptor.T, or from a
			// frame through the native Init1.
			Idg.Init(Adaptor.T(center), radius);
		}

		public void Init(IFrame_DG frame, double radius)
		{
			// frame must be a Frame_DG, for the same unwrapping reason as all other wrapper
			// arguments here.
			Idg.Init1((frame as Frame_DG).A() as DGAdaptor.IFrame_dg, radius);
		}
		#endregion

		#region ISphere_DG Properties

		public double Radius
		{
			get
			{
				return Idg.GetRadius();
			}
			set
			{
				Idg.SetRadius(value);
			}
		}

		public PointDg Center
		{
			get
			{
				// The centre is converted on each read, and a new value only reaches the native
				// sphere through the setter.
				return Adaptor.C(Idg.GetCenter());
			}
			set
			{
				Idg.SetCenter(Adaptor.T(value));
			}
		}

		public IFrame_DG Location
		{
			get
			{
				return new Frame_DG(Idg.GetLocation());
			}
			set
			{
				// value must be a Frame_DG, and null or another IFrame_DG implementation fails at
				// A().
				Idg.SetLocation((value as Frame_DG).A() as DGAdaptor.IFrame_dg);
			}
		}

		public double GetArea()
		{
			return Idg.GetArea();
		}

		public double GetVolume()
		{
			return Idg.GetVolume();
		}

		public void Copy(ISphere_DG sphere)
		{
			// The argument's native sphere is handed to this sphere's native Copy, so sphere must
			// be a Sphere_DG. Clone, by contrast, wraps a new native object.
			Idg.Copy((sphere as Sphere_DG).A() as DGAdaptor.ISphere_dg);
		}

		public ISphere_DG Clone()
		{
			return new Sphere_DG(Idg.Clone());
		}
		#endregion
	}

	// Internal interface to External(Language independent) SpinEffect_DG Class.
	class SpinEffect_DG : Unk, ISpinEffect_DG
	{
		public SpinEffect_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISpinEffect_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISpinEffect_dg;
			}
		}

		#region Methods of ISpinEffect_DG

		/// <summary>
		/// Both arguments are unwrapped, so objectSpan must be an Entity_DG and iView a View_DG.
		/// </summary>
		public void Setup(IEntity_DG objectSpan, IView_DG iView)
		{
			Idg.Setup((objectSpan as Entity_DG).A() as DGAdaptor.IEntity_dg,
				(iView as View_DG).A() as DGAdaptor.IView_dg);
		}

		/// <summary>
		/// The duration in milliseconds is forwarded unchanged, and End takes its own duration the
		/// same way.
		/// </summary>
		public void Begin(int durationMilliSeconds)
		{
			Idg.Begin(durationMilliSeconds);
		}

		public void End(int durationMilliSeconds)
		{
			Idg.End(durationMilliSeconds);
		}

		#endregion
	}

	// Internal interface to External(Language independent) StdShapeRef_DG Class.
	class StdShapeRef_DG : Unk, IStdShapeRef_DG
	{
		public StdShapeRef_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.IStdShapeRef_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.IStdShapeRef_dg;
			}
		}

		#region Methods of IStdShapeRef_DG

		/// <summary>
		/// Every method of this class follows one sequence. The caller's current entity is
		/// unwrapped into res, and the native call receives res by ref and may replace it. The
		/// caller's variable is then overwritten with a new Entity_DG around res, so the caller
		/// always ends up holding a new wrapper object. The incoming reference must already be an
		/// Entity_DG, because a null reference fails at A() before the native call runs.
		/// </summary>
		public void Cylinder(double baseRadius, double topRadius, double height,
			ref IEntity_DG cylinder)
		{
		    DGAdaptor.IEntity_dg res = (cylinder as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Cylinder(baseRadius, topRadius, height, ref res);
			cylinder = new Entity_DG(res);
		}

		/// <summary>
		/// Same unwrap, native call by ref, and rewrap sequence as Cylinder.
		/// </summary>
		public void Disk(double innerRadius, double outerRadius, ref IEntity_DG disk)
		{
			DGAdaptor.IEntity_dg res = (disk as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Disk(innerRadius, outerRadius, ref res);
			disk = new Entity_DG(res);
		}

		public void Sphere(double radius, ref IEntity_DG sphere)
		{
			DGAdaptor.IEntity_dg res = (sphere as Entity_DG).A() as DGAdaptor.IEntity_dg; 
			Idg.Sphere(radius, ref res);
			sphere = new Entity_DG(res);
		}

		public void Box(double width, double height, double length, ref IEntity_DG box)
		{
			DGAdaptor.IEntity_dg res = (box as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Box(width, height, length, ref res);
			box = new Entity_DG(res);
		}

		public void Torus(double radius, double radiusTube, ref IEntity_DG torus)
		{
			DGAdaptor.IEntity_dg res = (torus as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Torus(radius, radiusTube, ref res);
			torus = new Entity_DG(res);
		}

		public void Triangle(PointDg pt0, PointDg pt1, PointDg pt2, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			// Each corner point is converted with Adaptor.T before the call, and the rewrap
			// follows as in Cylinder.
			Idg.Triangle(Adaptor.T(pt0), Adaptor.T(pt1), Adaptor.T(pt2), ref res);
			obj = new Entity_DG(res);
		}

		public void Rectangle(double width, double height, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Rectangle(width, height, ref res);
			obj = new Entity_DG(res);
		}

		public void Polygon(PointDg pt0, PointDg pt1, PointDg pt2, PointDg pt3, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			// Exactly four points are taken and forwarded in order, and the entity is rewrapped as
			// in Cylinder.
			Idg.Polygon(Adaptor.T(pt0), Adaptor.T(pt1), Adaptor.T(pt2), Adaptor.T(pt3), ref res);
			obj = new Entity_DG(res);
		}

		public void Line(PointDg pt0, PointDg pt1, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Line(Adaptor.T(pt0), Adaptor.T(pt1), ref res);
			obj = new Entity_DG(res);
		}

		public void LineInf(PointDg origin, VectDg direction, bool ray, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			// The ray flag is forwarded with the origin and direction, and the entity is rewrapped
			// as in Cylinder.
			Idg.LineInf(Adaptor.T(origin), Adaptor.T(direction), ray, ref res);
			obj = new Entity_DG(res);
		}

		public void Circle(double radius, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Circle(radius, ref res);
			obj = new Entity_DG(res);
		}

		public void Arc(double radius, double angle, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Arc(radius, angle, ref res);
			obj = new Entity_DG(res);
		}

		public void Ellipse(double a, double b, ref IEntity_DG obj)
		{
			DGAdaptor.IEntity_dg res = (obj as Entity_DG).A() as DGAdaptor.IEntity_dg;
			Idg.Ellipse(a, b, ref res);
			obj = new Entity_DG(res);
		}

		#endregion
	}

	// Internal interface to External(Language independent) StdShape_DG Class.
	class StdShape_DG : Unk, IStdShape_DG
	{
		public StdShape_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.IStdShape_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.IStdShape_dg;
			}
		}

		#region IStdShape_DG Methods

		/// <summary>
		/// Unlike StdShapeRef_DG, these methods take no entity. Each call returns a new Entity_DG
		/// around whatever the native shape factory returns.
		/// </summary>
		public IEntity_DG Cylinder(double baseRadius, double topRadius, double height)
		{
			return new Entity_DG(Idg.Cylinder(baseRadius, topRadius, height));
		}
		public IEntity_DG Disk(double innerRadius, double outerRadius)
		{
			return new Entity_DG(Idg.Disk(innerRadius, outerRadius));
		}
		public IEntity_DG Sphere(double radius)
		{
			return new Entity_DG(Idg.Sphere(radius));
		}
		public IEntity_DG Box(double width, double height, double length)
		{
			return new Entity_DG(Idg.Box(width, height, length));
		}
		public IEntity_DG Torus(double radius, double radiusTube)
		{
			return new Entity_DG(Idg.Torus(radius, radiusTube));
		}
		public IEntity_DG Triangle(PointDg pt0, PointDg pt1, PointDg pt2)
		{
			// The three points are converted with Adaptor.T in argument order.
			return new Entity_DG(Idg.Triangle(Adaptor.T(pt0), Adaptor.T(pt1), Adaptor.T(pt2)));
		}
		public IEntity_DG Rectangle(double width, double height)
		{
			return new Entity_DG(Idg.Rectangle(width, height));
		}
		public IEntity_DG Polygon(PointDg pt0, PointDg pt1, PointDg pt2, PointDg pt3)
		{
			return new Entity_DG(Idg.Polygon(Adaptor.T(pt0), Adaptor.T(pt1), Adaptor.T(pt2), Adaptor.T(pt3)));
		}
		public IEntity_DG Line(PointDg pt0, PointDg pt1)
		{
			return new Entity_DG(Idg.Line(Adaptor.T(pt0), Adaptor.T(pt1)));
		}
		public IEntity_DG LineInf(PointDg origin, VectDg direction, bool ray)
		{
			return new Entity_DG(Idg.LineInf(Adaptor.T(origin), Adaptor.T(direction), ray));
		}
		public IEntity_DG Circle(double radius)
		{
			return new Entity_DG(Idg.Circle(radius));
		}
		public IEntity_DG Arc(double radius, double angle)
		{
			return new Entity_DG(Idg.Arc(radius, angle));
		}
		public IEntity_DG Ellipse(double a, double b)
		{
			return new Entity_DG(Idg.Ellipse(a, b));
		}

		#endregion
	}

	// Internal interface to External(Language independent) Sticky_DG Class.
	class Sticky_DG : Unk, ISticky_DG
	{
		public Sticky_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISticky_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISticky_dg;
			}
		}

		#region Methods of ISticky_DG

		public void StickTo(IEntity_DG surface)
		{
			// surface must be an Entity_DG, because it is unwrapped through A() before the native
			// call.
			Idg.StickTo((surface as Entity_DG).A() as DGAdaptor.IEntity_dg);
		}

		public void Detach()
		{
			Idg.Detach();
		}

		public bool IsAttached()
		{
			return Idg.IsAttached();
		}

		#endregion
	}

	// Internal interface to External(Language independent) Strip_DG Class.
	class Strip_DG : Unk, IStrip_DG
	{
		public Strip_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.IStrip_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.IStrip_dg;
			}
		}

		#region Methods of IStrip_DG

		public int GetJointCount()
		{
			return Idg.GetJointCount();
		}

		/// <summary>
		/// The index and segment flag go to the native strip unchanged, with no range check here.
		/// The result is wrapped in a new Element_DG.
		/// </summary>
		public IElement_DG GetElement(int index, bool segment)
		{
			return new Element_DG(Idg.GetElement(index, segment));
		}

		public bool IsClosed()
		{
			return Idg.IsClosed();
		}

		public void Break(int index)
		{
			Idg.Break(index);
		}

		/// <summary>
		/// The index and segment flag are forwarded unchanged, as in GetElement.
		/// </summary>
		public void Delete(int index, bool segment)
		{
			Idg.Delete(index, segment);
		}

		public void SetType(int index, SegmentType_DG type)
		{
			// The segment type crosses as an int cast of the enum.
			Idg.SetType(index, (int)type);
		}

		public void CloseLoop()
		{
			Idg.CloseLoop();
		}

		/// <summary>
		/// The coordinates and the tail flag are forwarded unchanged.
		/// </summary>
		public void Add(double x, double y, bool tail)
		{
			Idg.Add(x, y, tail);
		}

		public void Clear()
		{
			Idg.Clear();
		}

		#endregion
	}

	// Internal interface to External(Language independent) SurfaceOfRevolution_DG Class.
	class SurfaceOfRevolution_DG : Unk, ISurfaceOfRevolution_DG
	{
		public SurfaceOfRevolution_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISurfaceOfRevolution_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISurfaceOfRevolution_dg;
			}
		}

		#region ISurfaceOfRevolution_DG Methods

		public void Init(ICurve_DG generatrix, LineDg axis)
		{
			// generatrix must be a Curve_DG. The axis value is converted with Adaptor.T.
			Idg.Init((generatrix as Curve_DG).A() as DGAdaptor.ICurve_dg, Adaptor.T(axis));
		}

		#endregion

		#region ISurfaceOfRevolution_DG Properties

		public ICurve_DG Generatrix
		{
			get
			{
				return new Curve_DG(Idg.GetGeneratrix());
			}
			set
			{
				Idg.SetGeneratrix((value as Curve_DG).A() as DGAdaptor.ICurve_dg);
			}
		}

		public LineDg Axis
		{
			get
			{
				// The axis is a value here, converted on each read and write, unlike
				// Torus_DG.Axis, which is a wrapped object.
				return Adaptor.C(Idg.GetAxis());
			}
			set
			{
				Idg.SetAxis(Adaptor.T(value));
			}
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

		public VectDg Direction
		{
			get
			{
				return Adaptor.C(Idg.GetDirection());
			}
			set
			{
				Idg.SetDirection(Adaptor.T(value));
			}
		}

		public IFrame_DG GetLocation()
		{
			return new Frame_DG(Idg.GetLocation());
		}

		/// <summary>
		/// An iso at a given angle is wrapped as a general Curve_DG.
		/// </summary>
		public ICurve_DG GetUIso(double angle)
		{
			return new Curve_DG(Idg.GetUIso(angle));
		}

		/// <summary>
		/// An iso at v is wrapped as a Circle_DG rather than a general curve.
		/// </summary>
		public ICircle_DG GetVIso(double v)
		{
			return new Circle_DG(Idg.GetVIso(v));
		}

		public PointDg GetPoint(T2DDg uv)
		{
			return Adaptor.C(Idg.GetPoint(Adaptor.T(uv)));
		}

		public VectDg GetNormal(T2DDg uv)
		{
			return Adaptor.C(Idg.GetNormal(Adaptor.T(uv)));
		}

		public VectDg GetTangent(T2DDg uv, bool inUDirection)
		{
			return Adaptor.C(Idg.GetTangent(Adaptor.T(uv), inUDirection));
		}

		/// <summary>
		/// Empty DGAdaptor point and vector objects are allocated and handed to GetJet1, then each
		/// is converted through Adaptor.C into the out parameters. If the native call throws, no
		/// out value reaches the caller.
		/// </summary>
		public void GetJet(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v)
		{
			DGAdaptor.Point_dg Point = new DGAdaptor.Point_dg();
			DGAdaptor.Vect_dg D1u = new DGAdaptor.Vect_dg();
			DGAdaptor.Vect_dg D1v = new DGAdaptor.Vect_dg();

			Idg.GetJet1(Adaptor.T(uv), Point, D1u, D1v);

			point = Adaptor.C(Point);
			d1u = Adaptor.C(D1u);
			d1v = Adaptor.C(D1v);
		}

		/// <summary>
		/// This second-order variant uses six buffers for GetJet2 and converts them back in the
		/// same order: point, two first derivatives, then the second derivatives in u, in v and
		/// mixed.
		/// </summary>
		public void GetJet(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv)
		{
			DGAdaptor.Point_dg Point = new DGAdaptor.Point_dg();
			DGAdaptor.Vect_dg D1u = new DGAdaptor.Vect_dg();
			DGAdaptor.Vect_dg D1v = new DGAdaptor.Vect_dg();
			DGAdaptor.Vect_dg D2u = new DGAdaptor.Vect_dg();
			DGAdaptor.Vect_dg D2v = new DGAdaptor.Vect_dg();
			DGAdaptor.Vect_dg D2uv = new DGAdaptor.Vect_dg();

			Idg.GetJet2(Adaptor.T(uv), Point, D1u, D1v, D2u, D2v, D2uv);

			point = Adaptor.C(Point);
			d1u = Adaptor.C(D1u);
			d1v = Adaptor.C(D1v);
			d2u = Adaptor.C(D2u);
			d2v = Adaptor.C(D2v);
			d2uv = Adaptor.C(D2uv);
		}

		public VectDg GetJetN(T2DDg uv, int Nu, int Nv)
		{
			// Nu and Nv are forwarded unchanged, and a single vector comes back, converted with
			// Adaptor.C.
			return Adaptor.C(Idg.GetJetN(Adaptor.T(uv), Nu, Nv));
		}

		/// <summary>
		/// transform must be a Frame_DG, and it is applied to this surface's native object.
		/// </summary>
		public void Transform(IFrame_DG transform)
		{
			Idg.Transform((transform as Frame_DG).A() as DGAdaptor.IFrame_dg);
		}

		public ISurfaceOfRevolution_DG Clone()
		{
			return new SurfaceOfRevolution_DG(Idg.Clone());
		}
		#endregion
	}

	// Internal interface to External(Language independent) SurfacePointArray_DG Class.
	class SurfacePointArray_DG : Unk, ISurfacePointArray_DG
	{
		public SurfacePointArray_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISurfacePointArray_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISurfacePointArray_dg;
			}
		}

		#region ISurfacePointArray_DG Properties

		/// <summary>
		/// The count is read from the native array on every access, so it reflects any Extend made
		/// since.
		/// </summary>
		public int Count
		{
			get { return Idg.GetCount(); }
		}

		#endregion
		public ISurfacePoint_DG GetPoint(int i)
		{
			return new SurfacePoint_DG(Idg.GetPoint(i));
		}

		/// <summary>
		/// extension must be a SurfacePointArray_DG, because it is unwrapped through A() before the
		/// native call.
		/// </summary>
		public void Extend(ISurfacePointArray_DG extension)
		{
			Idg.Extend((extension as SurfacePointArray_DG).A() as DGAdaptor.ISurfacePointArray_dg);
		}

		public void Offset(double offset)
		{
			Idg.Offset(offset);
		}
	}

	// Internal interface to External(Language independent) SurfacePoint_DG Class.
	class SurfacePoint_DG : Unk, ISurfacePoint_DG
	{
		public SurfacePoint_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ISurfacePoint_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ISurfacePoint_dg;
			}
		}

		#region ISurfacePoint_DG Methods

		public PointDg GetLocation()
		{
			return Adaptor.C(Idg.GetLocation());
		}

		public IEntity_DG GetEntity()
		{
			return new Entity_DG(Idg.GetEntity());
		}

		public IUnk GetElement()
		{
			// The element is wrapped in a plain Unk, not a typed wrapper. GetElementType and
			// GetElementDimension describe it.
			return new Unk(Idg.GetElement());
		}

		public EDim_DG GetElementDimension()
		{
			return (EDim_DG)Idg.GetElementDimension();
		}

		public string GetElementType()
		{
			return Idg.GetElementType();
		}

		public string GetElementType(EDim_DG dim)
		{
			// This overload asks for the type at a given dimension through the native
			// GetElementType1, passing the enum as an int.
			return Idg.GetElementType1((int)dim);
		}

		public IUnk GetParentElement(EDim_DG dim)
		{
			return new Unk(Idg.GetParentElement((int)dim));
		}

		public int GetParentElementCount(EDim_DG dim)
		{
			return Idg.GetParentElementCount((int)dim);
		}
		public int GetNormalCount()
		{
			return Idg.GetNormalCount();
		}

		public VectDg GetNormal(int i)
		{
			return Adaptor.C(Idg.GetNormal(i));
		}

		public EDim_DG GetParameter(out T2DDg uv)
		{
			DGAdaptor.T2D_dg Uv = new DGAdaptor.T2D_dg();
			// The native call fills the T2D_dg buffer and returns an int, which is cast to EDim_DG
			// without a range check. uv is assigned only after the call returns.
			int sti = Idg.GetParameter(Uv);
			uv = Adaptor.C(Uv);
			return (EDim_DG)sti;
		}

		#endregion
	}

	// Internal interface to External(Language independent) Texture_DG Class.
	class Texture_DG : Unk, ITexture_DG
	{
		public Texture_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ITexture_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ITexture_dg;
			}
		}

		#region ITexture_DG Methods

		public void Load(string filePath)
		{
			Idg.Load(filePath);
		}

		public bool IsLoaded()
		{
			return Idg.IsLoaded();
		}

		public void Unload()
		{
			Idg.Unload();
		}

		#endregion

		#region ITexture_DG Properties

		public bool Enabled
		{
			get { return Idg.IsEnabled(); }
			set { Idg.SetEnabled(value); }
		}

		public bool Blend
		{
			get { return Idg.IsBlend(); }
			set { Idg.SetBlend(value); }
		}

		public void UseTexture(ITexture_DG texture)
		{
			// texture must be a Texture_DG, and its native object is passed to this texture's
			// UseTexture.
			Idg.UseTexture((texture as Texture_DG).A() as DGAdaptor.ITexture_dg);
		}

		public void LoadFromHandle(ulong hBitmap)
		{
			// The bitmap handle is passed on as a plain ulong. Nothing here checks it or takes
			// ownership of it.
			Idg.LoadFromHandle(hBitmap);
		}

		public string GetFileName()
		{
			return Idg.GetFileName();
		}
		#endregion
	}

	// Internal interface to External(Language independent) Torus_DG Class.
	class Torus_DG : Unk, ITorus_DG
	{
		public Torus_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.ITorus_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.ITorus_dg;
			}
		}

		#region ITorus_DG Methods

		public void Init(IFrame_DG frame, double majorRadius, double minorRadius)
		{
			// frame must be a Frame_DG. The two radii are forwarded in major-then-minor order.
			Idg.Init((frame as Frame_DG).A() as DGAdaptor.IFrame_dg, majorRadius, minorRadius);
		}

		#endregion

		#region ITorus_DG Properties

		public double MajorRadius
		{
			get
			{
				return Idg.GetMajorRadius();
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

		public IFrame_DG Location
		{
			get
			{
				return new Frame_DG(Idg.GetLocation());
			}
			set
			{
				Idg.SetLocation((value as Frame_DG).A() as DGAdaptor.IFrame_dg);
			}
		}

		public ILine_DG Axis
		{
			get
			{
				// Each read returns a new Line_DG wrapper, and the setter requires a Line_DG,
				// because it unwraps through A().
				return new Line_DG(Idg.GetAxis());
			}
			set
			{
				Idg.SetAxis((value as Line_DG).A() as DGAdaptor.ILine_dg);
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
				Idg.SetCenter(Adaptor.T(value));
			}
		}

		public VectDg DirectionAxis
		{
			get
			{
				return Adaptor.C(Idg.GetDirectionAxis());
			}
			set
			{
				Idg.SetDirectionAxis(Adaptor.T(value));
			}
		}

		public double GetArea()
		{
			return Idg.GetArea();
		}

		public double GetVolume()
		{
			return Idg.GetVolume();
		}

		public void Copy(ITorus_DG torus)
		{
			// torus must be a Torus_DG. Clone below wraps a new native torus instead.
			Idg.Copy((torus as Torus_DG).A() as DGAdaptor.ITorus_dg);
		}

		public ITorus_DG Clone()
		{
			return new Torus_DG(Idg.Clone());
		}

		#endregion
	}

	// Internal interface to External(Language independent) I2DEditor_DG Class.
	class TwoDEditor_DG : Unk, I2DEditor_DG
	{
		public TwoDEditor_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.I2DEditor_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.I2DEditor_dg;
			}
		}

		#region Methods of I2DEditor_DG

		/// <summary>
		/// The flag is forwarded unchanged, and Init takes no arguments.
		/// </summary>
		public void Activate(bool activate)
		{
			Idg.Activate(activate);
		}

		public void Init()
		{
			Idg.Init();
		}

		public IEntity_DG EditableObject
		{
			get
			{
				return new Entity_DG(Idg.GetEditableObject());
			}
			set
			{
				// value must be an Entity_DG, while the getter wraps the native editable object in
				// a new Entity_DG on each read.
				Idg.SetEditableObject((value as Entity_DG).A() as DGAdaptor.IEntity_dg);
			}
		}

		public IContext_DG GetContext()
		{
			return new Context_DG(Idg.GetContext());
		}

		#endregion
	}

	// Internal interface to External(Language independent) UserData_DG Class.
	class UserData_DG : Unk, IUserData_DG
	{
		public UserData_DG(DGAdaptor.IUnk interf)
			: base(interf)
		{
		}

		private DGAdaptor.IUserData_dg Idg
		{
			get
			{
				return this.m_interface as DGAdaptor.IUserData_dg;
			}
		}

		#region IUserData_DG Properties

		public long Data
		{
			// The user data is a long stored on the native side, and both accessors go straight
			// through to it.
			get { return Idg.GetData(); }
			set { Idg.SetData(value); }
		}

		public string LayerName
		{
			get
			{
				return Idg.GetLayerName();
			}
			set
			{
				Idg.SetLayerName(value);
			}
		}

		#endregion
	}
}
