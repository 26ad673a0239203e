/*
 * Wraps adaptor-level B-Rep builders, modelling operations and shape containers behind the ELBEZO
 * interfaces. Each public method follows the same path: each wrapper argument is cast with `as` to
 * its concrete wrapper class, and its A() result is cast to the matching DGAdaptor interface.
 * Points, vectors and ranges go through Adaptor.T, the call is forwarded to the adaptor object
 * reached through Idg, and any returned adaptor object is wrapped in a freshly constructed
 * wrapper. The wrapper classes declare no fields of their own, so builder and shape state lives in
 * the adaptor objects held through the Unk base. The composite-solid and compound enumerators read
 * counts and items through their wrapper at every step.
 */
using System;

namespace ELBEZO
{
	/// <summary>
	/// Forwards the extrude, evolve and pipe operations to the adaptor builder; every result comes
	/// back as the general BRepShape_DG wrapper, whatever kind of shape the adaptor produced.
	/// </summary>
	internal class BRepBuilderEx_DG : Unk, IBRepBuilderEx_DG
	{
		public BRepBuilderEx_DG(DGAdaptor.IUnk interf):base(interf) {}
		/// <summary>
		/// The `as` cast yields null when the held object does not implement IBRepBuilderEx_dg, so
		/// every method here would then throw NullReferenceException at the forwarded call rather
		/// than at construction.
		/// </summary>
		DGAdaptor.IBRepBuilderEx_dg Idg { get { return m_interface as DGAdaptor.IBRepBuilderEx_dg; } }

		/// <summary>
		/// A shape argument that is null or not a BRepShape_DG makes the `as` cast null and the A()
		/// call throw NullReferenceException; the same holds for every wrapper-typed parameter in
		/// this file.
		/// </summary>
		public IBRepShape_DG Extrude(IBRepShape_DG shape, VectDg direction)
		{	return new BRepShape_DG(Idg.Extrude((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg, Adaptor.T(direction)));	}

		/// <summary>
		/// The JoinType_DG value crosses as its underlying integer, so the enum's numeric values
		/// are what the adaptor receives; global and solid are passed through unchanged.
		/// </summary>
		public IBRepShape_DG Evolve(IBRepWire_DG baseWire, IBRepWire_DG profile, JoinType_DG join, bool global, bool solid)
		{	return new BRepShape_DG(Idg.Evolve((baseWire as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg, (profile as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg, (int)join, global, solid));	}

		/// <summary>
		/// Same shape as Evolve but with a face as the base; the join type is encoded as an integer
		/// in the same way.
		/// </summary>
		public IBRepShape_DG EvolveFace(IBRepFace_DG baseFace, IBRepWire_DG profile, JoinType_DG join, bool global, bool solid)
		{	return new BRepShape_DG(Idg.EvolveFace((baseFace as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg, (profile as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg, (int)join, global, solid));	}

		/// <summary>
		/// The spine must be a BRepWire_DG wrapper, while the profile may be any BRepShape_DG.
		/// </summary>
		public IBRepShape_DG CreatePipe(IBRepWire_DG spine, IBRepShape_DG profile)
		{	return new BRepShape_DG(Idg.CreatePipe((spine as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg, (profile as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg));	}
	}

	/// <summary>
	/// Creates and edits topology by forwarding to the adaptor builder, which exposes one name per
	/// overload with a numeric suffix (CreateEdge, CreateEdge1 up to CreateEdge13); adding an
	/// overload here means picking the matching suffixed adaptor method.
	/// </summary>
	internal class BRepBuilder_DG : Unk, IBRepBuilder_DG
	{
		public BRepBuilder_DG(DGAdaptor.IUnk interf):base(interf) {}

		DGAdaptor.IBRepBuilder_dg Idg { get { return m_interface as DGAdaptor.IBRepBuilder_dg; } }

		/// <summary>
		/// Each call wraps the adaptor's result in a new wrapper object, so wrappers returned by
		/// separate calls are distinct references even if they refer to the same adaptor object.
		/// </summary>
		public IBRepVertex_DG CreateVertex()
		{	return new BRepVertex_DG(Idg.CreateVertex());	}

		/// <summary>
		/// The PointDg is converted by Adaptor.T into the adaptor's point type before the call.
		/// </summary>
		public IBRepVertex_DG CreateVertex(PointDg position)
		{	return new BRepVertex_DG(Idg.CreateVertex1(Adaptor.T(position)));	}

		public IBRepEdge_DG CreateEdge()
		{	return new BRepEdge_DG(Idg.CreateEdge());	}

		/// <summary>
		/// Two points map to CreateEdge1; the wire and face creators below follow the same pattern,
		/// with the suffix chosen by parameter list.
		/// </summary>
		public IBRepEdge_DG CreateEdge(PointDg end0, PointDg end1)
		{	return new BRepEdge_DG(Idg.CreateEdge1(Adaptor.T(end0), Adaptor.T(end1)));	}

		public IBRepEdge_DG CreateEdge(ILine_DG line)
		{	return new BRepEdge_DG(Idg.CreateEdge2((line as Line_DG).A() as DGAdaptor.ILine_dg));	}

		/// <summary>
		/// For the vertex-bounded overloads, arguments are evaluated left to right, so a null or
		/// foreign line fails before either vertex is cast, and vertex0 before vertex1.
		/// </summary>
		public IBRepEdge_DG CreateEdge(ILine_DG line, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1)
		{	return new BRepEdge_DG(Idg.CreateEdge3((line as Line_DG).A() as DGAdaptor.ILine_dg, (vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg));	}

		public IBRepEdge_DG CreateEdge(ICircle_DG circle)
		{	return new BRepEdge_DG(Idg.CreateEdge4((circle as Circle_DG).A() as DGAdaptor.ICircle_dg));	}

		public IBRepEdge_DG CreateEdge(ICircle_DG circle, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1)
		{	return new BRepEdge_DG(Idg.CreateEdge5((circle as Circle_DG).A() as DGAdaptor.ICircle_dg, (vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg));	}

		public IBRepEdge_DG CreateEdge(ICurve_DG curve)
		{	return new BRepEdge_DG(Idg.CreateEdge6((curve as Curve_DG).A() as DGAdaptor.ICurve_dg));	}

		public IBRepEdge_DG CreateEdge(ICurve_DG curve, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1)
		{	return new BRepEdge_DG(Idg.CreateEdge7((curve as Curve_DG).A() as DGAdaptor.ICurve_dg, (vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg));	}

		/// <summary>
		/// The overloads taking a Curve2d_DG and a UVSurface_DG add, in turn, a parameter RangeDg,
		/// end points, end vertices, or end points or vertices plus a range, selecting CreateEdge9
		/// through CreateEdge13.
		/// </summary>
		public IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface)
		{	return new BRepEdge_DG(Idg.CreateEdge8((curveUV as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg));	}

		/// <summary>
		/// The RangeDg is converted by Adaptor.T just like points and vectors.
		/// </summary>
		public IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, RangeDg rangeCurveUVParam)
		{	return new BRepEdge_DG(Idg.CreateEdge9((curveUV as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, Adaptor.T(rangeCurveUVParam)));	}

		public IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, PointDg end0, PointDg end1)
		{	return new BRepEdge_DG(Idg.CreateEdge10((curveUV as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, Adaptor.T(end0), Adaptor.T(end1)));	}

		public IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1)
		{	return new BRepEdge_DG(Idg.CreateEdge11((curveUV as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, (vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg));	}

		public IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, PointDg end0, PointDg end1, RangeDg rangeCurveUVParam)
		{	return new BRepEdge_DG(Idg.CreateEdge12((curveUV as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, Adaptor.T(end0), Adaptor.T(end1), Adaptor.T(rangeCurveUVParam)));	}

		public IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1, RangeDg rangeCurveUVParam)
		{	return new BRepEdge_DG(Idg.CreateEdge13((curveUV as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, (vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, Adaptor.T(rangeCurveUVParam)));	}

		public IBRepWire_DG CreateWire()
		{	return new BRepWire_DG(Idg.CreateWire());	}

		public IBRepWire_DG CreateWire(PointDg end0, PointDg end1)
		{	return new BRepWire_DG(Idg.CreateWire1(Adaptor.T(end0), Adaptor.T(end1)));	}

		/// <summary>
		/// The closed flag is forwarded unchanged; this three-point form maps to CreateWire2.
		/// </summary>
		public IBRepWire_DG CreateWire(PointDg point0, PointDg point1, PointDg point2, bool closed)
		{	return new BRepWire_DG(Idg.CreateWire2(Adaptor.T(point0), Adaptor.T(point1), Adaptor.T(point2), closed));	}

		/// <summary>
		/// The point array must be a PointArray_DG wrapper for the cast to succeed.
		/// </summary>
		public IBRepWire_DG CreateWire(IPointArray_DG points, bool closed)
		{	return new BRepWire_DG(Idg.CreateWire3((points as PointArray_DG).A() as DGAdaptor.IPointArray_dg, closed));	}

		public IBRepWire_DG CreateWire(IBRepVertex_DG vertex0, IBRepVertex_DG vertex1)
		{	return new BRepWire_DG(Idg.CreateWire4((vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg));	}

		public IBRepWire_DG CreateWire(IBRepVertex_DG vertex0, IBRepVertex_DG vertex1, IBRepVertex_DG vertex2, bool closed)
		{	return new BRepWire_DG(Idg.CreateWire5((vertex0 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex1 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, (vertex2 as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, closed));	}

		/// <summary>
		/// The vertices parameter is an IShapeArray_DG and must be a ShapeArray_DG wrapper for the
		/// cast to succeed.
		/// </summary>
		public IBRepWire_DG CreateWire(IShapeArray_DG vertices, bool closed)
		{	return new BRepWire_DG(Idg.CreateWire6((vertices as ShapeArray_DG).A() as DGAdaptor.IShapeArray_dg, closed));	}

		/// <summary>
		/// The face overloads map to CreateFace1 through CreateFace9 by argument type.
		/// </summary>
		public IBRepFace_DG CreateFace()
		{	return new BRepFace_DG(Idg.CreateFace());	}

		public IBRepFace_DG CreateFace(IPlane_DG plane)
		{	return new BRepFace_DG(Idg.CreateFace1((plane as Plane_DG).A() as DGAdaptor.IPlane_dg));	}

		public IBRepFace_DG CreateFace(ICylinder_DG cylinder)
		{	return new BRepFace_DG(Idg.CreateFace2((cylinder as Cylinder_DG).A() as DGAdaptor.ICylinder_dg));	}

		public IBRepFace_DG CreateFace(ICone_DG cone)
		{	return new BRepFace_DG(Idg.CreateFace3((cone as Cone_DG).A() as DGAdaptor.ICone_dg));	}

		public IBRepFace_DG CreateFace(ISphere_DG sphere)
		{	return new BRepFace_DG(Idg.CreateFace4((sphere as Sphere_DG).A() as DGAdaptor.ISphere_dg));	}

		public IBRepFace_DG CreateFace(ITorus_DG torus)
		{	return new BRepFace_DG(Idg.CreateFace5((torus as Torus_DG).A() as DGAdaptor.ITorus_dg));	}

		public IBRepFace_DG CreateFace(IUVSurface_DG surface)
		{	return new BRepFace_DG(Idg.CreateFace6((surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg));	}

		public IBRepFace_DG CreateFace(IBRepWire_DG wire)
		{	return new BRepFace_DG(Idg.CreateFace7((wire as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg));	}

		/// <summary>
		/// The sphere and torus overloads also take a wire and the inside flag, both forwarded
		/// unchanged.
		/// </summary>
		public IBRepFace_DG CreateFace(ISphere_DG sphere, IBRepWire_DG wire, bool inside)
		{	return new BRepFace_DG(Idg.CreateFace8((sphere as Sphere_DG).A() as DGAdaptor.ISphere_dg, (wire as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg, inside));	}

		public IBRepFace_DG CreateFace(ITorus_DG torus, IBRepWire_DG wire, bool inside)
		{	return new BRepFace_DG(Idg.CreateFace9((torus as Torus_DG).A() as DGAdaptor.ITorus_dg, (wire as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg, inside));	}

		public IBRepShell_DG CreateShell()
		{	return new BRepShell_DG(Idg.CreateShell());	}

		public IBRepSolid_DG CreateSolid()
		{	return new BRepSolid_DG(Idg.CreateSolid());	}

		public IBRepCompositeSolid_DG CreateCompositeSolid()
		{	return new BRepCompositeSolid_DG(Idg.CreateCompositeSolid());	}

		public IBRepCompound_DG CreateCompound()
		{	return new BRepCompound_DG(Idg.CreateCompound());	}

		/// <summary>
		/// ShapeType_DG crosses as its integer value, and the result is always the general
		/// BRepShape_DG wrapper whatever type was requested.
		/// </summary>
		public IBRepShape_DG CreateShape(ShapeType_DG type)
		{	return new BRepShape_DG(Idg.CreateShape((int)type));	}

		/// <summary>
		/// Both arguments are cast to BRepShape_DG, so a more specific wrapper is accepted only if
		/// its class derives from BRepShape_DG; otherwise A() is called on null.
		/// </summary>
		public void Add(IBRepShape_DG shapeTo, IBRepShape_DG shapeBeingAdded)
		{	Idg.Add((shapeTo as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg, (shapeBeingAdded as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg);	}

		public void Remove(IBRepShape_DG shapeFrom, IBRepShape_DG shapeToRemove)
		{	Idg.Remove((shapeFrom as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg, (shapeToRemove as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg);	}
		
		/// <summary>
		/// ModifyVertex and ModifyVertex1 to ModifyVertex3 differ in how the new place is given: a
		/// PointDg, a double with an edge, a double with an edge and a face, or a T2DDg with a
		/// face. The doubles pass unconverted, while PointDg and T2DDg go through Adaptor.T.
		/// </summary>
		public void ModifyVertex(IBRepVertex_DG vertex, PointDg position)
		{	Idg.ModifyVertex((vertex as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, Adaptor.T(position));	}

		public void ModifyVertex(IBRepVertex_DG vertex, double position, IBRepEdge_DG edge)
		{	Idg.ModifyVertex1((vertex as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, position, (edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg);	}

		public void ModifyVertex(IBRepVertex_DG vertex, double position, IBRepEdge_DG edge, IBRepFace_DG face)
		{	Idg.ModifyVertex2((vertex as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, position, (edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg, (face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg);	}

		public void ModifyVertex(IBRepVertex_DG vertex, T2DDg uv, IBRepFace_DG face)
		{	Idg.ModifyVertex3((vertex as BRepVertex_DG).A() as DGAdaptor.IBRepVertex_dg, Adaptor.T(uv), (face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg);	}

		public void ModifyEdge(IBRepEdge_DG edge, ICurve2d_DG curve, IBRepFace_DG face)
		{	Idg.ModifyEdge((edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg, (curve as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg);	}

		/// <summary>
		/// The two-curve form maps to ModifyEdge1; curve1 and curve2 are cast independently and
		/// both must be Curve2d_DG wrappers.
		/// </summary>
		public void ModifyEdge(IBRepEdge_DG edge, ICurve2d_DG curve1, ICurve2d_DG curve2, IBRepFace_DG face)
		{	Idg.ModifyEdge1((edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg, (curve1 as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (curve2 as Curve2d_DG).A() as DGAdaptor.ICurve2d_dg, (face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg);	}

		public void ModifyFace(IBRepFace_DG face, IUVSurface_DG surface, bool naturalBounds)
		{	Idg.ModifyFace((face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, naturalBounds);	}

		/// <summary>
		/// rangeU and rangeV are converted separately, and this form maps to ModifyFace1; the other
		/// form forwards naturalBounds unchanged.
		/// </summary>
		public void ModifyFace(IBRepFace_DG face, IUVSurface_DG surface, RangeDg rangeU, RangeDg rangeV)
		{	Idg.ModifyFace1((face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg, (surface as UVSurface_DG).A() as DGAdaptor.IUVSurface_dg, Adaptor.T(rangeU), Adaptor.T(rangeV));
		}
	}
	
	/// <summary>
	/// Offers two paths: BuildAll in one call, or Init, then Add calls, then Build. The wrapper
	/// declares no fields, so whatever is set up between Init and Build is kept by the adaptor
	/// object.
	/// </summary>
	internal class BRepChamfer_DG : Unk, IBRepChamfer_DG
	{
		public BRepChamfer_DG(DGAdaptor.IUnk interf):base(interf) {}

		DGAdaptor.IBRepChamfer_dg Idg { get { return m_interface as DGAdaptor.IBRepChamfer_dg; } }

		public IBRepShape_DG BuildAll(IBRepShape_DG shape, double distance)
		{	return new BRepShape_DG(Idg.BuildAll((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg, distance));	}

		public void Init(IBRepShape_DG shape)
		{   Idg.Init((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg);	}

		public void Add(double distance, IBRepEdge_DG edge)
		{	Idg.Add(distance, (edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg);	}

		public void Add(double distanceLeft, double distanceRight, IBRepEdge_DG edge)
		{	Idg.Add1(distanceLeft, distanceRight, (edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg);	}

		/// <summary>
		/// AddDistAngle forwards to the adaptor's Add2, so the three Add-family methods map to Add,
		/// Add1 and Add2.
		/// </summary>
		public void AddDistAngle(double distance, double angle, IBRepEdge_DG edge)
		{	Idg.Add2(distance, angle, (edge as BRepEdge_DG).A() as DGAdaptor.IBRepEdge_dg);	}

		/// <summary>
		/// Build takes no shape; its result depends only on what Init and the Add calls gave the
		/// adaptor.
		/// </summary>
		public IBRepShape_DG Build()
		{	return new BRepShape_DG(Idg.Build());	}
	}
	
	/// <summary>
	/// Exposes the solids of a composite solid by index and supports foreach through
	/// BRepCompositeSolidEnum.
	/// </summary>
	internal class BRepCompositeSolid_DG : Unk, IBRepCompositeSolid_DG
	{
		public BRepCompositeSolid_DG(DGAdaptor.IUnk interf):base(interf) {}

		DGAdaptor.IBRepCompositeSolid_dg Idg { get { return m_interface as DGAdaptor.IBRepCompositeSolid_dg; } }
   
		public int GetSolidCount()
		{	return Idg.GetSolidCount();	}

		/// <summary>
		/// This wrapper does no range check on index, and each call returns a new BRepSolid_DG.
		/// </summary>
		public IBRepSolid_DG GetSolid(int index)
		{	return new BRepSolid_DG(Idg.GetSolid(index));	}

		public void AddSolid(IBRepSolid_DG solid)
		{	Idg.AddSolid((solid as BRepSolid_DG).A() as DGAdaptor.IBRepSolid_dg);	}

		/// <summary>
		/// Unlike AddSolid, which takes an existing solid, this returns a wrapper around the solid
		/// the adaptor hands back.
		/// </summary>
		public IBRepSolid_DG AddNewSolid()
		{	return new BRepSolid_DG(Idg.AddNewSolid());	}

		public void RemoveSolid(IBRepSolid_DG solid)
		{	Idg.RemoveSolid((solid as BRepSolid_DG).A() as DGAdaptor.IBRepSolid_dg);	}

		/// <summary>
		/// Because the non-generic IEnumerator is returned, foreach receives items as object, and
		/// each must be cast to IBRepSolid_DG.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{	return getEnumerator();	}

		BRepCompositeSolidEnum getEnumerator()
		{	return new BRepCompositeSolidEnum(this);	} // replaced with specific type, should prevent unnecessary copying
	}

	// an enumerator that enumerates the shapes in an IBRepCompositeSolid
	internal class BRepCompositeSolidEnum : System.Collections.IEnumerator
	{
		/// <summary>
		/// The composite solid being walked; its count and items are read live on each step.
		/// </summary>
		BRepCompositeSolid_DG m_o;
		/// <summary>
		/// Starts at -1 so that the first MoveNext lands on index 0.
		/// </summary>
		int m_ind = -1;
		public BRepCompositeSolidEnum(BRepCompositeSolid_DG o) { m_o = o; }
		/// <summary>
		/// Increments before comparing and rereads GetSolidCount each time: with two solids it
		/// returns true at 0 and 1 and false at 2, and solids added or removed mid-loop change
		/// where it stops.
		/// </summary>
		public bool MoveNext()
		{	m_ind++; return m_ind < m_o.GetSolidCount();	}
		public void Reset()
		{	m_ind = -1;	}
		/// <summary>
		/// Calls GetSolid on every access, so repeated reads yield new wrappers; read before the
		/// first MoveNext, it passes -1 to the adaptor.
		/// </summary>
		System.Object System.Collections.IEnumerator.Current
		{	get {	return m_o.GetSolid(m_ind);	}	}
	};

	/// <summary>
	/// Holds shapes of any type, read by index and walked with BRepCompound_DGEnum; GetShape and
	/// AddNewShape always return the general BRepShape_DG wrapper.
	/// </summary>
	internal class BRepCompound_DG : Unk, IBRepCompound_DG
	{
		public BRepCompound_DG(DGAdaptor.IUnk interf):base(interf) {}
		DGAdaptor.IBRepCompound_dg Idg { get { return m_interface as DGAdaptor.IBRepCompound_dg; } }

		public int GetShapeCount()
		{	return Idg.GetShapeCount();	}

		public IBRepShape_DG GetShape(int index)
		{	return new BRepShape_DG(Idg.GetShape(index));	}

		public void AddShape(IBRepShape_DG shape)
		{	Idg.AddShape((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg);	}

		/// <summary>
		/// The ShapeType_DG is passed as its underlying integer.
		/// </summary>
		public IBRepShape_DG AddNewShape(ShapeType_DG type)
		{	return new BRepShape_DG(Idg.AddNewShape((int)type));	}

		public void RemoveShape(IBRepShape_DG shape)
		{	Idg.RemoveShape((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg);	}

		public System.Collections.IEnumerator GetEnumerator()
		{	return getEnumerator();	}

		private BRepCompound_DGEnum getEnumerator()
		{	return new BRepCompound_DGEnum(this);	} // replaced with specific type, should prevent unnecessary copying
	}
		
	// an enumerator that enumerates the shapes in an IBRepCompound
	internal class BRepCompound_DGEnum : System.Collections.IEnumerator
	{
		BRepCompound_DG m_o;
		int m_ind = -1;
		public BRepCompound_DGEnum(BRepCompound_DG o) { m_o = o; }

		/// <summary>
		/// Same step logic as the composite-solid enumerator, rereading GetShapeCount on each call.
		/// </summary>
		public bool MoveNext()
		{	m_ind++; return m_ind < m_o.GetShapeCount();	}

		public void Reset()
		{	m_ind = -1;	}

		System.Object System.Collections.IEnumerator.Current
		{	get {	return m_o.GetShape(m_ind);	}	}
	}
	
	/// <summary>
	/// Forwards Init, per-face Add and Build to the adaptor; this wrapper keeps no state between
	/// them.
	/// </summary>
	internal class BRepDraftAngle_DG : Unk, IBRepDraftAngle_DG
	{
		public BRepDraftAngle_DG(DGAdaptor.IUnk interf):base(interf) {}

		DGAdaptor.IBRepDraftAngle_dg Idg { get { return m_interface as DGAdaptor.IBRepDraftAngle_dg; } }

		public void Init(IBRepShape_DG shape)
		{   Idg.Init((shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg);	}

		/// <summary>
		/// Returns the adaptor's bool unchanged; direction goes through Adaptor.T and the neutral
		/// plane must be a Plane_DG wrapper.
		/// </summary>
		public bool Add(IBRepFace_DG face, VectDg direction, double angle, IPlane_DG neutralPlane)
		{	return Idg.Add((face as BRepFace_DG).A() as DGAdaptor.IBRepFace_dg, Adaptor.T(direction), angle, (neutralPlane as Plane_DG).A() as DGAdaptor.IPlane_dg);	}

		public IBRepShape_DG Build()
		{	return new BRepShape_DG(Idg.Build());	}
	}
}
