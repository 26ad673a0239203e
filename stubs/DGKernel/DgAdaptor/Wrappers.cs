// Stand-in for the native DG kernel (stubs/DGKernel, not rebuilt): the native side of the DgAdaptor
// wrapper classes, generated from the I*_dg interfaces. Each wrapper is built on an IUnknown* and each
// member does nothing and returns an empty value.
using System;
using System.Drawing;

namespace DGAdaptor
{
partial class Appearance_DG { public unsafe Appearance_DG(IUnknown* p) : base(p) { }
 public void SetColor(float red, float green, float blue) { }
 /// <summary>
 /// GetColor assigns nothing to its ref arguments, so they keep the caller's values; the kernel
 /// writes the appearance's colour into them.
 /// </summary>
 public void GetColor(ref float red, ref float green, ref float blue) { }
 public float GetPointWidth() => default;
 public void SetPointWidth(float width) { }
 public int GetDimension() => default; }
partial class ArcSpline3DCurve_DG { public unsafe ArcSpline3DCurve_DG(IUnknown* p) : base(p) { }
 public IPointArray_dg GetSplineNormals() => default;
 public IArrayDouble_dg GetCurvatureArray() => default;
 public IArc_dg GetSpline(int index) => default;
 public void MakeSmoothModifyCurvatures() { }
 public void MakeSmoothAlternating(double curvature) { } }
partial class Arc_DG { public unsafe Arc_DG(IUnknown* p) : base(p) { }
 public T2D_dg GetEndPoint(int end) => default;
 public void GetEndPoint1(int end, ref double x, ref double y) { }
 public void SetEndPoint(int end, T2D_dg point) { }
 public void SetEndPoint1(int end, double x, double y) { }
 /// <summary>
 /// GetCurvature gives 0 even after SetCurvature, whereas the kernel's arc returns the curvature it
 /// was given.
 /// </summary>
 public double GetCurvature() => default;
 public void SetCurvature(double curv) { }
 public bool Init() => default;
 /// <summary>
 /// IsValid and MakeValid both answer false for every arc, where the kernel reports true for a
 /// well-formed one.
 /// </summary>
 public bool IsValid() => default;
 public bool MakeValid() => default;
 public T2D_dg GetPoint(double t) => default;
 public void GetPoint1(double t, ref double x, ref double y) { }
 public double GetRadius() => default;
 public void SetRadius(double r) { }
 public T2D_dg GetCenter() => default;
 public void GetCenter1(ref double x, ref double y) { }
 public void GetAngleRange(ref double min, ref double max) { }
 public int PassThroughPoint(double x, double y) => default; }
partial class ArrayBool_DG { public unsafe ArrayBool_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add or InsertAt, while the kernel's array grows by one per added value.
 /// </summary>
 public int GetCount() => default;
 public bool GetAt(int index) => default;
 public void SetAt(int index, bool val) { }
 public void InsertAt(int indexAt, bool val) { }
 public void Add( bool val) { }
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public int Find( bool val) => default;
 public void Copy(IArrayBool_dg iArray) { }
 public void Append(IArrayBool_dg iArray) { } }
partial class ArrayDouble_DG { public unsafe ArrayDouble_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public void SetCount(int count) { }
 /// <summary>
 /// GetAt gives 0 for any index, not the value stored by SetAt as in the kernel's array.
 /// </summary>
 public double GetAt(int index) => default;
 public void SetAt(int index, double val) { }
 public void InsertAt(int indexAt, double val) { }
 public void Add(double val) { }
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public int Find(double val, double tolerance) => default;
 public void Copy(IArrayDouble_dg iArray) { }
 public void Append(IArrayDouble_dg iArray) { } }
partial class ArrayInt_DG { public unsafe ArrayInt_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public int GetAt(int index) => default;
 public void SetAt(int index, int val) { }
 public void InsertAt(int indexAt, int val) { }
 public void Add(int val) { }
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public int Find(int val) => default;
 public void Copy(IArrayInt_dg iArray) { }
 public void Append(IArrayInt_dg iArray) { } }
partial class Array_DG { public unsafe Array_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public IUnk GetAt(int index) => default;
 public void SetAt(int index, IUnk val) { }
 public void InsertAt(int indexAt, IUnk val) { }
 public void Add(IUnk val) { }
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public int Find(IUnk val) => default;
 public void Copy(IArray_dg iArray) { }
 public void Append(IArray_dg iArray) { } }
partial class AxiBase_DG { public unsafe AxiBase_DG(IUnknown* p) : base(p) { }
 public double GetCrossPosition() => default;
 public void SetCrossPosition(double z) { }
 public int GetCount() => default;
 public double GetKnotValue(int knot) => default;
 public void SetKnotValue(int knot, double z) { } }
partial class BRepBuilderEx_DG { public unsafe BRepBuilderEx_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// Extrude returns null instead of the swept shape the kernel builds from the profile and
 /// direction.
 /// </summary>
 public IBRepShape_dg Extrude(IBRepShape_dg shape, Vect_dg direction) => default;
 public IBRepShape_dg Evolve(IBRepWire_dg @base, IBRepWire_dg profile, int join, bool global, bool solid) => default;
 public IBRepShape_dg EvolveFace(IBRepFace_dg @base, IBRepWire_dg profile, int join, bool global, bool solid) => default;
 public IBRepShape_dg CreatePipe(IBRepWire_dg spine, IBRepShape_dg profile) => default; }
partial class BRepBuilder_DG { public unsafe BRepBuilder_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// Every Create method here returns null, unlike the kernel's builder, which hands back the new
 /// vertex, edge, wire, face or solid.
 /// </summary>
 public IBRepVertex_dg CreateVertex() => default;
 public IBRepVertex_dg CreateVertex1(Point_dg position) => default;
 public IBRepEdge_dg CreateEdge() => default;
 public IBRepEdge_dg CreateEdge1(Point_dg end0, Point_dg end1) => default;
 public IBRepEdge_dg CreateEdge2(ILine_dg line) => default;
 public IBRepEdge_dg CreateEdge3(ILine_dg line, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1) => default;
 public IBRepEdge_dg CreateEdge4(ICircle_dg circle) => default;
 public IBRepEdge_dg CreateEdge5(ICircle_dg circle, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1) => default;
 public IBRepEdge_dg CreateEdge6(ICurve_dg curve) => default;
 public IBRepEdge_dg CreateEdge7(ICurve_dg curve, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1) => default;
 public IBRepEdge_dg CreateEdge8(ICurve2d_dg curveUV, IUVSurface_dg surface) => default;
 public IBRepEdge_dg CreateEdge9(ICurve2d_dg curveUV, IUVSurface_dg surface, Range_dg rangeCurveUVParam) => default;
 public IBRepEdge_dg CreateEdge10(ICurve2d_dg curveUV, IUVSurface_dg surface, Point_dg end0, Point_dg end1) => default;
 public IBRepEdge_dg CreateEdge11(ICurve2d_dg curveUV, IUVSurface_dg surface, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1) => default;
 public IBRepEdge_dg CreateEdge12(ICurve2d_dg curveUV, IUVSurface_dg surface, Point_dg end0, Point_dg end1, Range_dg rangeCurveUVParam) => default;
 public IBRepEdge_dg CreateEdge13(ICurve2d_dg curveUV, IUVSurface_dg surface, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1, Range_dg rangeCurveUVParam) => default;
 public IBRepWire_dg CreateWire() => default;
 public IBRepWire_dg CreateWire1(Point_dg end0, Point_dg end1) => default;
 public IBRepWire_dg CreateWire2(Point_dg point0, Point_dg point1, Point_dg point2, bool closed) => default;
 public IBRepWire_dg CreateWire3(IPointArray_dg points, bool closed) => default;
 public IBRepWire_dg CreateWire4(IBRepVertex_dg vertex0, IBRepVertex_dg vertex1) => default;
 public IBRepWire_dg CreateWire5(IBRepVertex_dg vertex0, IBRepVertex_dg vertex1, IBRepVertex_dg vertex2, bool closed) => default;
 public IBRepWire_dg CreateWire6(IShapeArray_dg vertices, bool closed) => default;
 public IBRepFace_dg CreateFace() => default;
 public IBRepFace_dg CreateFace1(IPlane_dg plane) => default;
 public IBRepFace_dg CreateFace2(ICylinder_dg cylinder) => default;
 public IBRepFace_dg CreateFace3(ICone_dg cone) => default;
 public IBRepFace_dg CreateFace4(ISphere_dg sphere) => default;
 public IBRepFace_dg CreateFace5(ITorus_dg torus) => default;
 public IBRepFace_dg CreateFace6(IUVSurface_dg surface) => default;
 public IBRepFace_dg CreateFace7(IBRepWire_dg wire) => default;
 public IBRepFace_dg CreateFace8(ISphere_dg sphere, IBRepWire_dg wire, bool inside) => default;
 public IBRepFace_dg CreateFace9(ITorus_dg torus, IBRepWire_dg wire, bool inside) => default;
 public IBRepShell_dg CreateShell() => default;
 public IBRepSolid_dg CreateSolid() => default;
 public IBRepCompositeSolid_dg CreateCompositeSolid() => default;
 public IBRepCompound_dg CreateCompound() => default;
 public IBRepShape_dg CreateShape(int type) => default;
 public void Add(IBRepShape_dg shapeTo, IBRepShape_dg shapeBeingAdded) { }
 public void Remove(IBRepShape_dg shapeFrom, IBRepShape_dg shapeToRemove) { }
 public void ModifyVertex(IBRepVertex_dg vertex, Point_dg position) { }
 public void ModifyVertex1(IBRepVertex_dg vertex, double position, IBRepEdge_dg edge) { }
 public void ModifyVertex2(IBRepVertex_dg vertex, double position, IBRepEdge_dg edge, IBRepFace_dg face) { }
 public void ModifyVertex3(IBRepVertex_dg vertex, T2D_dg uv, IBRepFace_dg face) { }
 public void ModifyEdge(IBRepEdge_dg edge, ICurve2d_dg curve, IBRepFace_dg face) { }
 public void ModifyEdge1(IBRepEdge_dg edge, ICurve2d_dg curve1, ICurve2d_dg curve2, IBRepFace_dg face) { }
 public void ModifyFace(IBRepFace_dg face, IUVSurface_dg surface, bool naturalBounds) { }
 public void ModifyFace1(IBRepFace_dg face, IUVSurface_dg surface, Range_dg rangeU, Range_dg rangeV) { } }
partial class BRepChamfer_DG { public unsafe BRepChamfer_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// BuildAll and Build return null, so no chamfered shape comes back as it does from the kernel.
 /// </summary>
 public IBRepShape_dg BuildAll(IBRepShape_dg shape, double distance) => default;
 public void Init(IBRepShape_dg shape) { }
 public void Add(double distance, IBRepEdge_dg edge) { }
 public void Add1(double distanceLeft, double distanceRight, IBRepEdge_dg edge) { }
 public void Add2(double distance, double angle, IBRepEdge_dg edge) { }
 public IBRepShape_dg Build() => default; }
partial class BRepCompositeSolid_DG { public unsafe BRepCompositeSolid_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetSolidCount stays 0 after AddSolid, and AddNewSolid returns null instead of the solid the
 /// kernel adds.
 /// </summary>
 public int GetSolidCount() => default;
 public IBRepSolid_dg GetSolid(int index) => default;
 public void AddSolid(IBRepSolid_dg solid) { }
 public IBRepSolid_dg AddNewSolid() => default;
 public void RemoveSolid(IBRepSolid_dg solid) { } }
partial class BRepCompound_DG { public unsafe BRepCompound_DG(IUnknown* p) : base(p) { }
 public int GetShapeCount() => default;
 public IBRepShape_dg GetShape(int index) => default;
 public void AddShape(IBRepShape_dg shape) { }
 public IBRepShape_dg AddNewShape(int type) => default;
 public void RemoveShape(IBRepShape_dg shape) { } }
partial class BRepDraftAngle_DG { public unsafe BRepDraftAngle_DG(IUnknown* p) : base(p) { }
 public void Init(IBRepShape_dg shape) { }
 public bool Add(IBRepFace_dg face, Vect_dg direction, double angle, IPlane_dg neutralPlane) => default;
 public IBRepShape_dg Build() => default; }
partial class BRepEdge_DG { public unsafe BRepEdge_DG(IUnknown* p) : base(p) { }
 public ICurve_dg GetCurve() => default;
 public void SetCurve(ICurve_dg curve) { }
 public void SetCurve1(ICurve_dg curve, Point_dg endFirst, Point_dg endLast) { }
 public void SetCurve2(ICurve_dg curve, double uFirst, double uLast) { }
 public IBRepVertex_dg GetEndVertex(int end) => default;
 public void SetEndVertex(int end, IBRepVertex_dg vertex) { }
 public ICurve2d_dg GetPCurve(int side, ref double outMinParam, ref double outMaxParam) => default;
 public void SetPCurve(int side, ICurve2d_dg curveUV) { }
 public void SetPCurve1(int side, ICurve2d_dg curveUV, T2D_dg endFirst, T2D_dg endLast) { }
 public void GetRange(ref double outMinParam, ref double outMaxParam) { }
 public bool SetRange(double minParam, double maxParam) => default;
 public Point_dg GetPoint(double u) => default;
 public Point_dg GetPointRatio(double ratio) => default;
 public int FindEnd(IBRepVertex_dg vertex) => default;
 public IBRepVertex_dg GetOtherEnd(IBRepVertex_dg vertex) => default;
 public IBRepFace_dg GetFace(int side) => default;
 public IBRepFace_dg GetOtherFace(IBRepFace_dg face) => default;
 public int FindFace(IBRepFace_dg face) => default;
 public int FindSurface(IUVSurface_dg surface) => default; }
partial class BRepFace_DG { public unsafe BRepFace_DG(IUnknown* p) : base(p) { }
 public IUVSurface_dg GetSurface() => default;
 public void SetSurface(IUVSurface_dg surface) { }
 public bool IsSurfaceReversed() => default;
 public void SwapExternalSide() { }
 public int GetWireCount() => default;
 public IBRepWire_dg GetWire(int index) => default;
 public void AddWire(IBRepWire_dg wire) { }
 public IBRepWire_dg AddWire1(I2DPointArray_dg uvLoop) => default;
 public IBRepWire_dg AddNewWire() => default;
 public void RemoveWire(IBRepWire_dg wire) { }
 public IShapeArray_dg GetWires() => default;
 public IShapeArray_dg GetEdges() => default;
 public IShapeArray_dg GetVertices() => default;
 public bool IsTrimmed() => default;
 public void GetParameterRange( bool u, ref double min, ref double max) { }
 public Rectangle_dg GetRanges() => default;
 public Point_dg GetPoint(T2D_dg uv) => default;
 public Vect_dg GetNormal(T2D_dg uv) => default;
 public T2D_dg GetRatiosAt(T2D_dg uv) => default;
 public T2D_dg GetParametersAtRatios(T2D_dg ratios) => default;
 public Point_dg GetPointAtRatios(T2D_dg ratios) => default;
 public Vect_dg GetNormalAtRatios(T2D_dg ratios) => default;
 public T2D_dg GetVertexUV(IBRepVertex_dg vertex) => default;
 public T2D_dg GetEdgeUV(IBRepEdge_dg edge, double ratioAlongEdge) => default;
 public int FindWire(IBRepWire_dg wire) => default;
 public int FindEdge(IBRepEdge_dg edge, ref int idxEdgeInWire) => default;
 public int FindVertex(IBRepVertex_dg vertex, ref int idxVertexInWire) => default; }
partial class BRepFeaturePrism_DG { public unsafe BRepFeaturePrism_DG(IUnknown* p) : base(p) { }
 public void Init(IBRepGeometry_dg workpiece, IBRepShape_dg shapeBase, IBRepFace_dg sketchFace, Vect_dg offset, bool fuse) { }
 public void Add(IBRepEdge_dg edge, IBRepFace_dg faceAlong) { }
 public void Perform(double length) { }
 public void Perform1(IBRepShape_dg shapeUntil) { }
 public void Perform2(IBRepShape_dg shapeFrom, IBRepShape_dg shapeUntil) { }
 public void PerformUntilEnd() { }
 public void PerformFromEnd(IBRepShape_dg faceUntil) { }
 public void PerformThruAll() { }
 public void PerformUntilHeight(IBRepShape_dg shapeUntil, double length) { } }
partial class BRepFillet_DG { public unsafe BRepFillet_DG(IUnknown* p) : base(p) { }
 public IBRepShape_dg BuildAll(IBRepShape_dg shape, double radius, int Rational0_Angular1_Polinomial2) => default;
 public void Init(IBRepShape_dg shape, int Rational0_Angular1_Polinomial2) { }
 public void SetContinuity(int internalContinuity, double toleranceAngular) { }
 public void Add(double radius, IBRepEdge_dg edge) { }
 public void Add1(double radius0, double radius1, IBRepEdge_dg edge) { }
 public void Add2(I2DPointArray_dg UandR, IBRepEdge_dg edge) { }
 public IBRepShape_dg Build() => default; }
partial class BRepGeometry_DG { public unsafe BRepGeometry_DG(IUnknown* p) : base(p) { }
 public IBRepShape_dg GetShape() => default;
 public void SetShape(IBRepShape_dg shape) { }
 public IBRepShape_dg CreateShape(int type) => default;
 public void Clear() { } }
partial class BRepShape_DG { public unsafe BRepShape_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetShapeType gives 0 for every shape, whatever type the kernel would report.
 /// </summary>
 public int GetShapeType() => default;
 public IFrame_dg GetLocation() => default;
 public void SetLocation(IFrame_dg frame) { }
 public IShapeArray_dg GetSubShapes(int type) => default;
 public IShapeArray_dg GetAncestors(int type) => default;
 public bool IsPartner(IBRepShape_dg other) => default;
 /// <summary>
 /// IsSame and IsEqual answer false even for a shape compared with itself, which the kernel reports
 /// as the same.
 /// </summary>
 public bool IsSame(IBRepShape_dg other) => default;
 public bool IsEqual(IBRepShape_dg other) => default;
 public int GetHash() => default;
 public double GetTolerance() => default;
 public bool IsValid() => default;
 public void RemoveSubShape(IBRepShape_dg shape) { }
 public int GetDimension() => default;
 /// <summary>
 /// ValueType is a reference type, so the default returned here is null, not a colour as the kernel
 /// returns.
 /// </summary>
 public ValueType GetColor() => default;
 public void SetColor(ValueType color) { }
 public IAppearance_dg GetAppearance( bool create) => default;
 public void DeleteAppearance() { } }
partial class BRepShell_DG { public unsafe BRepShell_DG(IUnknown* p) : base(p) { }
 public IBRepVertex_dg CreateVertex(double x, double y, double z) => default;
 public IBRepEdge_dg CreateEdge(IBRepVertex_dg vertex0, IBRepVertex_dg vertex1) => default;
 public int GetFaceCount() => default;
 public IBRepFace_dg GetFace(int index) => default;
 public void AddFace(IBRepFace_dg face) { }
 public IBRepFace_dg AddNewFace() => default;
 public void RemoveFace(IBRepFace_dg face) { }
 public IShapeArray_dg GetFaces() => default;
 public bool IsFaceReversed(int indexFace) => default;
 public void SwapExternalSide() { }
 public IShapeArray_dg GetEdges() => default;
 public IShapeArray_dg GetVertices() => default; }
partial class BRepSolid_DG { public unsafe BRepSolid_DG(IUnknown* p) : base(p) { }
 public IBRepShell_dg GetOuterShell( bool create) => default;
 public void SetOuterShell(IBRepShell_dg shell) { }
 public int GetInnerShellCount() => default;
 public IBRepShell_dg GetInnerShell(int index) => default;
 public void AddInnerShell(IBRepShell_dg shell) { }
 public IBRepShell_dg AddNewInnerShell() => default;
 public void RemoveShell(IBRepShell_dg shell) { } }
partial class BRepVertex_DG { public unsafe BRepVertex_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetPosition leaves x, y and z untouched, while the kernel fills them with the vertex's
 /// coordinates.
 /// </summary>
 public void GetPosition(ref double x, ref double y, ref double z) { }
 public Point_dg GetPosition1() => default;
 public void SetPosition(double x, double y, double z) { }
 public void SetPosition1(Point_dg position) { } }
partial class BRepWire_DG { public unsafe BRepWire_DG(IUnknown* p) : base(p) { }
 public int GetVertexCount() => default;
 public IBRepVertex_dg GetVertex(int index) => default;
 public int GetEdgeCount() => default;
 public IBRepEdge_dg GetEdge(int index) => default;
 public IBRepEdge_dg AddNewEdge( bool tail) => default;
 public bool AddEdge(IBRepEdge_dg edge) => default;
 public IBRepEdge_dg AddVertex(IBRepVertex_dg vertex) => default;
 /// <summary>
 /// IsClosed answers false even after CloseWire, which in the kernel closes the wire.
 /// </summary>
 public bool IsClosed() => default;
 public IBRepEdge_dg CloseWire() => default;
 public void InitFromPoints(IPointArray_dg points, bool closed) { }
 public int IsEdgeReversed(int index) => default;
 public int FindVertex(IBRepVertex_dg vertex) => default;
 public int FindEdge(IBRepEdge_dg edge) => default; }
partial class BSplineCurve2d_DG { public unsafe BSplineCurve2d_DG(IUnknown* p) : base(p) { }
 public void Init(I2DPointArray_dg poles, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, bool periodic) { }
 public void Init1(I2DPointArray_dg poles, IArrayDouble_dg weights, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, bool periodic) { }
 public void InitFromPoints(I2DPointArray_dg points, int degreeMin, int degreeMax, int continuity, double tolerance) { }
 public void InitFromPoints1(I2DPointArray_dg points, IArrayDouble_dg parameters, int degreeMin, int degreeMax, int continuity, double tolerance) { }
 public void InitFromPoints2(I2DPointArray_dg points, double smoothingWeight0, double smoothingWeight1, double smoothingWeight2, int degreeMax, int continuity, double tolerance) { }
 public void Interpolate(I2DPointArray_dg points, bool periodic, double tolerance) { }
 public void Interpolate1(I2DPointArray_dg points, IArrayDouble_dg parameters, bool periodic, double tolerance) { }
 public void Interpolate2(I2DPointArray_dg points, T2D_dg tangentStart, T2D_dg tangentEnd, IArrayDouble_dg paramsOrNull, bool periodic, double tolerance) { }
 public void Interpolate3(I2DPointArray_dg points, I2DPointArray_dg tangents, IArrayBool_dg tangentFlags, IArrayDouble_dg paramsOrNull, bool periodic, double tolerance) { }
 /// <summary>
 /// GetDegree gives 0 after Init or SetDegree, unlike the kernel's curve, which reports the degree
 /// it holds.
 /// </summary>
 public int GetDegree() => default;
 public void SetDegree(int degree) { }
 public int GetKnotCount() => default;
 public double GetKnot(int index) => default;
 public IArrayDouble_dg GetKnots() => default;
 public void SetKnot(int index, double knot) { }
 public void SetKnot1(int index, double knot, int multiplicity) { }
 public void SetKnots(IArrayDouble_dg knots) { }
 public int GetMultiplicity(int indexKnot) => default;
 public IArrayInt_dg GetMultiplicities() => default;
 public void SetMultiplicity(int indexKnot, int multiplicity) { }
 public void SetMultiplicity1(int indexKnot0, int indexKnot1, int multiplicity) { }
 public int GetPoleCount() => default;
 public T2D_dg GetPole(int index) => default;
 public I2DPointArray_dg GetPoles() => default;
 public void SetPole(int index, T2D_dg pt) { }
 public void SetPole1(int index, T2D_dg pt, double weight) { }
 public double GetWeight(int indexPole) => default;
 public void SetWeight(int indexPole, double weight) { }
 public IArrayDouble_dg GetWeights() => default;
 public bool IsClosed() => default;
 public bool IsPeriodic() => default;
 public void SetPeriodic( bool periodic) { }
 public bool IsRational() => default;
 public T2D_dg GetPoint(double u) => default;
 public void GetJet1(double u, T2D_dg pt, T2D_dg v1) { }
 public void GetJet2(double u, T2D_dg pt, T2D_dg v1, T2D_dg v2) { }
 public T2D_dg GetJetN(double u, int n) => default;
 public int GetContinuity() => default;
 public double GetEndParameter( bool first) => default;
 public T2D_dg GetEndPoint( bool first) => default;
 public void InsertKnot(double u, int multiplicity, double tolerance) { }
 public void InsertKnots(IArrayDouble_dg knots, IArrayInt_dg multiplicities, double tolerance, bool add) { }
 public void RemoveKnot(int index, int multiplicity) { }
 public void Reverse() { }
 public void SetRange(double min, double max) { }
 public void NormalizePeriodic(ValueType u) { }
 public void SetOrigin(int indexKnot) { }
 public void ModifyPoint(double u, T2D_dg pt, int indexPoleFrom, int indexPoleTo, ref int firstModifiedPole, ref int lastModifiedPole) { }
 public int ModifyPointAndTangent(double u, T2D_dg pt, T2D_dg tangent, double tolerance, int startingCondition, int endingCondition) => default;
 public int GetEndKnotIndex( bool first) => default;
 public IArrayDouble_dg GetKnotSequence() => default;
 public int GetKnotDistributionType() => default;
 public void FindParameter(double u, double tolerance, ref int i0, ref int i1, bool withKnotRepetition) { } }
partial class BSplineCurveInterpolator_DG { public unsafe BSplineCurveInterpolator_DG(IUnknown* p) : base(p) { }
 public void Init(IPointArray_dg points, bool periodic, double tolerance) { }
 public void Init1(IPointArray_dg points, IArrayDouble_dg parameters, bool periodic, double tolerance) { }
 public void InitEx(Vect_dg initialTangent, Vect_dg finalTangent, bool scale) { }
 public void InitEx1(IPointArray_dg tangents, IArrayInt_dg tangentFlags, bool scale) { }
 public IBSplineCurve_dg Build() => default; }
partial class BSplineCurve_DG { public unsafe BSplineCurve_DG(IUnknown* p) : base(p) { }
 public void Init(IPointArray_dg poles, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, bool periodic) { }
 public void Init1(IPointArray_dg poles, IArrayDouble_dg weights, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, bool periodic, bool checkRational) { }
 public void InitFromPoints(IPointArray_dg points, int degreeMin, int degreeMax, int continuity, double tolerance) { }
 public void InitFromPoints1(IPointArray_dg points, IArrayDouble_dg parameters, int degreeMin, int degreeMax, int continuity, double tolerance) { }
 public void InitFromPoints2(IPointArray_dg points, double smoothingWeight0, double smoothingWeight1, double smoothingWeight2, int degreeMax, int continuity, double tolerance) { }
 public void Interpolate(IPointArray_dg points, bool periodic, double tolerance) { }
 public void Interpolate1(IPointArray_dg points, IArrayDouble_dg parameters, bool periodic, double tolerance) { }
 public void Interpolate2(IPointArray_dg points, Vect_dg tangentStart, Vect_dg tangentEnd, bool scale, IArrayDouble_dg paramsOrNull, bool periodic, double tolerance) { }
 public void Interpolate3(IPointArray_dg points, IPointArray_dg tangents, IArrayBool_dg tangentFlags, bool scale, IArrayDouble_dg paramsOrNull, bool periodic, double tolerance) { }
 public int GetDegree() => default;
 public void SetDegree(int degree) { }
 public int GetKnotCount() => default;
 public double GetKnot(int index) => default;
 public IArrayDouble_dg GetKnots() => default;
 public void SetKnot(int index, double knot) { }
 public void SetKnot1(int index, double knot, int multiplicity) { }
 public void SetKnots(IArrayDouble_dg knots) { }
 public int GetMultiplicity(int indexKnot) => default;
 public IArrayInt_dg GetMultiplicities() => default;
 public void SetMultiplicity(int indexKnot, int multiplicity) { }
 public void SetMultiplicity1(int indexKnot0, int indexKnot1, int multiplicity) { }
 /// <summary>
 /// GetPoleCount gives 0 after Init with any number of poles; the kernel reports how many poles the
 /// curve has.
 /// </summary>
 public int GetPoleCount() => default;
 public Point_dg GetPole(int index) => default;
 public IPointArray_dg GetPoles() => default;
 public void SetPole(int index, Point_dg pt) { }
 public void SetPole1(int index, Point_dg pt, double weight) { }
 public double GetWeight(int indexPole) => default;
 public void SetWeight(int indexPole, double weight) { }
 public IArrayDouble_dg GetWeights() => default;
 public bool IsClosed() => default;
 public bool IsPeriodic() => default;
 public void SetPeriodic( bool periodic) { }
 public bool IsRational() => default;
 public Point_dg GetPoint(double u) => default;
 public void GetJet1(double u, Point_dg pt, Vect_dg v1) { }
 public void GetJet2(double u, Point_dg pt, Vect_dg v1, Vect_dg v2) { }
 public Vect_dg GetJetN(double u, int n) => default;
 public int GetContinuity() => default;
 public double GetEndParameter( bool first) => default;
 public Point_dg GetEndPoint( bool first) => default;
 public void InsertKnot(double u, int multiplicity, double tolerance, bool add) { }
 public void InsertKnots(IArrayDouble_dg knots, IArrayInt_dg multiplicities, double tolerance, bool add) { }
 public void RemoveKnot(int index, int multiplicity) { }
 public void Reverse() { }
 public void SetRange(double min, double max) { }
 public void NormalizePeriodic(ValueType u) { }
 public void SetOrigin(int indexKnot) { }
 public void SetOrigin1(double u, double tolerance) { }
 public void ModifyPoint(double u, Point_dg pt, int indexPoleFrom, int indexPoleTo, ref int firstModifiedPole, ref int lastModifiedPole) { }
 public int ModifyPointAndTangent(double u, Point_dg pt, Vect_dg tangent, double tolerance, int startingCondition, int endingCondition) => default;
 public int GetEndKnotIndex( bool first) => default;
 public IArrayDouble_dg GetKnotSequence() => default;
 public int GetKnotDistributionType() => default;
 public void FindParameter(double u, double tolerance, ref int i0, ref int i1, bool withKnotRepetition) { } }
partial class BSplineSurface_DG { public unsafe BSplineSurface_DG(IUnknown* p) : base(p) { }
 public void Init(IPointMatrix_dg poles, IArrayDouble_dg knotsU, IArrayDouble_dg knotsV, IArrayInt_dg multiplicitiesU, IArrayInt_dg multiplicitiesV, int degreeU, int degreeV, bool periodicU, bool periodicV) { }
 public void Init1(IPointMatrix_dg poles, IMatrix_dg weights, IArrayDouble_dg knotsU, IArrayDouble_dg knotsV, IArrayInt_dg multiplicitiesU, IArrayInt_dg multiplicitiesV, int degreeU, int degreeV, bool periodicU, bool periodicV) { }
 public IPartialSplineProps_dg GetAxialSplineProps( bool u) => default;
 public PairInt_dg GetPoleMatrixSize() => default;
 public Point_dg GetPole(int indexU, int indexV) => default;
 public void SetPole(int indexU, int indexV, Point_dg point) { }
 public void SetPole1(int indexU, int indexV, Point_dg point, double weight) { }
 public IPointMatrix_dg GetPoles() => default;
 public double GetWeight(int indexU, int indexV) => default;
 public void SetWeight(int indexU, int indexV, double weight) { }
 public IMatrix_dg GetWeights() => default;
 public Point_dg GetPoint(T2D_dg uv) => default;
 public Vect_dg GetNormal(T2D_dg uv) => default;
 public void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v) { }
 public void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv) { }
 public Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv) => default;
 public ICurve_dg GetIsoCurve( bool u, double paramAt) => default;
 public void ModifyPoint(T2D_dg uv, Point_dg point, ValueType firstIndexU, ValueType lastIndexU, ValueType firstIndexV, ValueType lastIndexV) { }
 public void SwapUV() { } }
partial class BezierSurface_DG { public unsafe BezierSurface_DG(IUnknown* p) : base(p) { }
 public void Init(IPointMatrix_dg poles) { }
 public void Init1(IPointMatrix_dg poles, IMatrix_dg weights) { }
 public IPartialBezierProps_dg GetAxialProps( bool u) => default;
 public PairInt_dg GetPoleMatrixSize() => default;
 public Point_dg GetPole(int indexU, int indexV) => default;
 public void SetPole(int indexU, int indexV, Point_dg point) { }
 public void SetPole1(int indexU, int indexV, Point_dg point, double weight) { }
 public IPointMatrix_dg GetPoles() => default;
 public double GetWeight(int indexU, int indexV) => default;
 public void SetWeight(int indexU, int indexV, double weight) { }
 public IMatrix_dg GetWeights() => default;
 public Point_dg GetPoint(T2D_dg uv) => default;
 public Vect_dg GetNormal(T2D_dg uv) => default;
 public void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v) { }
 public void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv) { }
 public Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv) => default;
 public ICurve_dg GetIsoCurve( bool u, double paramAt) => default;
 public void SwapUV() { }
 public void Transform(IFrame_dg transform) { }
 public IBezierSurface_dg Clone() => default; }
partial class Bitmap_DG { public unsafe Bitmap_DG(IUnknown* p) : base(p) { }
 public IBlob_dg GetBitmapData() => default;
 public Bitmap_dg GetInfo() => default;
 public IBlob_dg GetBits() => default; }
partial class Blob_DG { public unsafe Blob_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetSize gives 0 even after SetSize, where the kernel's blob reports its byte count.
 /// </summary>
 public int GetSize() => default;
 public void SetSize(int bytes) { }
 /// <summary>
 /// Load and Save touch no file and report failure for every path; the kernel reads or writes the
 /// file and returns true when it succeeds.
 /// </summary>
 public bool Load( string filePath) => default;
 public bool Save( string filePath) => default;
 public void Copy( System.Array data) { }
 /// <summary>
 /// CopyTo leaves the array unchanged instead of copying the blob's bytes into it.
 /// </summary>
 public void CopyTo( System.Array data) { }
 public void CopyBlob( IBlob_dg blob) { }
 public IBlob_dg Clone() => default; }
partial class BooleanEntity_DG { public unsafe BooleanEntity_DG(IUnknown* p) : base(p) { }
 public void Subtract( IEntity_dg entity) { }
 public void Unite( IEntity_dg entity) { }
 public void Intersect( IEntity_dg entity) { }
 public IEntity_dg SurfaceIntersection( IEntity_dg entity) => default; }
partial class Boundary_DG { public unsafe Boundary_DG(IUnknown* p) : base(p) { }
 public void CoverEdge( int nEdge, bool bCover) { }
 public bool GetCoverEdgeFlag( int nEdge) => default;
 public int GetEdgeCount() => default;
 public double GetEdgePosition( int nEdge) => default;
 public IStrip_dg GetEdge( int nEdge) => default; }
partial class Box_DG { public unsafe Box_DG(IUnknown* p) : base(p) { }
 public void Init( double minx, double maxx, double miny, double maxy, double minz, double maxz) { }
 public void GetRange( int axis, ref double min, ref double max) { }
 public Range_dg GetRange1( int axis) => default;
 public void SetRange( int axis, double min, double max) { }
 public void SetRange1( int axis, Range_dg range) { }
 public void SetAll( double min, double max) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation( IFrame_dg frame) { }
 public double GetLimit( int axis, bool min) => default;
 /// <summary>
 /// IsEmpty answers false even after SetEmpty, where the kernel's box answers true.
 /// </summary>
 public bool IsEmpty() => default;
 public void SetEmpty() { }
 public bool IsIn( Point_dg point, double tolerance) => default;
 public bool IsIn1( double x, double y, double z, double tolerance) => default;
 public int GetPointLocation( Point_dg point, double tolerance) => default;
 public void Include( Point_dg point) { }
 public void Include1( double x, double y, double z) { }
 public void Expand( double by) { }
 public void Translate( double vx, double vy, double vz) { }
 public Point_dg GetCentre() => default;
 public Point_dg GetCorner( int index) => default;
 public Point_dg GetPoint( Point_dg ratiosAt) => default;
 public Point_dg GetRatios( Point_dg point) => default;
 public double GetSize( int axis) => default;
 public double GetMaxSize( bool maxNotMin) => default;
 public double GetDiagonalLength() => default;
 /// <summary>
 /// GetVolume gives 0; the kernel's box gives the product of its three sizes, so ranges 0 to 2, 0
 /// to 3 and 0 to 4 give 24.
 /// </summary>
 public double GetVolume() => default;
 public IPlane_dg GetPlane( int axis, bool min) => default;
 public double GetDist( Point_dg point) => default;
 public double GetDist1( Point_dg point, Point_dg pointNearest) => default;
 public double GetDistBox( IBox_dg box) => default;
 public int GetLineIntersection( ILine_dg line, Range_dg uInside) => default;
 public void Copy( IBox_dg box) { }
 public IBox_dg Clone() => default; }
partial class Circle2d_DG { public unsafe Circle2d_DG(IUnknown* p) : base(p) { }
 public void Init( T2D_dg center, double radius) { }
 public void Init1( T2D_dg center, T2D_dg axis, double radius) { }
 public void Init2( IFrame2d_dg frame, double radius) { }
 public void Init3( T2D_dg point0, T2D_dg point1, double radius) { }
 public void Init4( T2D_dg point0, T2D_dg point1, T2D_dg point2) { }
 /// <summary>
 /// GetRadius gives 0 after Init or SetRadius; the kernel's circle returns the radius it was given.
 /// </summary>
 public double GetRadius() => default;
 public void SetRadius( double radius) { }
 public T2D_dg GetCenter() => default;
 public void SetCenter( T2D_dg center) { }
 public IFrame2d_dg GetLocation() => default;
 public void SetLocation( IFrame2d_dg frame) { }
 public T2D_dg GetPoint( double angle) => default;
 public T2D_dg GetTangent( double angle) => default;
 public T2D_dg GetNormal( double angle) => default;
 public void Copy( ICircle2d_dg circle) { } }
partial class Circle_DG { public unsafe Circle_DG(IUnknown* p) : base(p) { }
 public void Init( Point_dg center, Vect_dg axis, double radius) { }
 public void Init1( IFrame_dg frame, double radius) { }
 public void Init2( Point_dg point0, Point_dg point1, Point_dg point2) { }
 public void Init3( Point_dg endArc0, Point_dg endArc1, Vect_dg normal, double radius) { }
 public double GetRadius() => default;
 public void SetRadius( double radius) { }
 public Point_dg GetCenter() => default;
 public void SetCenter( Point_dg center) { }
 public Vect_dg GetAxisDirection() => default;
 public void SetAxisDirection( Vect_dg axis) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation( IFrame_dg frame) { }
 public Point_dg GetPoint( double angle) => default;
 public Vect_dg GetTangent( double angle) => default;
 public void Copy( ICircle_dg circle) { }
 /// <summary>
 /// Clone returns null rather than a new circle equal to this one, and Copy takes nothing over.
 /// </summary>
 public ICircle_dg Clone() => default; }
partial class Cone_DG { public unsafe Cone_DG(IUnknown* p) : base(p) { }
 public double GetSemiAngle() => default;
 public void SetSemiAngle( double semiAngle) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation( IFrame_dg frame) { }
 public void Init( IFrame_dg frame, double semiAngle) { }
 public Point_dg GetApex() => default;
 public void SetApex( Point_dg apex) { }
 public ILine_dg GetAxis() => default;
 public void SetAxis( ILine_dg axis) { }
 public Vect_dg GetAxisDirection() => default;
 public void SetAxisDirection( Vect_dg direction) { }
 /// <summary>
 /// GetRadiusAt gives 0 at every height, where the kernel's cone gives a radius that changes along
 /// its axis.
 /// </summary>
 public double GetRadiusAt( double z) => default;
 public void SetRadiusAt( double z, double radius) { }
 public void Copy( ICone_dg cone) { }
 public ICone_dg Clone() => default; }
partial class Constraint_DG { public unsafe Constraint_DG(IUnknown* p) : base(p) { }
 public void SetFreedom( int navigationType, int dims) { }
 public int GetFreedom( int navigationType) => default;
 public ILine_dg GetConstraint( int navigationType) => default;
 public bool IsEnabled() => default;
 public void SetEnabled( bool enabled) { } }
partial class Context_DG { public unsafe Context_DG(IUnknown* p) : base(p) { }
 public int GetParamCount( int type) => default;
 /// <summary>
 /// GetInt gives 0 whatever SetInt stored under the same id; the kernel's context returns the
 /// stored value.
 /// </summary>
 public int GetInt( int id) => default;
 public void SetInt( int id, int val) { }
 public double GetDouble( int id) => default;
 public void SetDouble( int id, double val) { }
 public bool GetBool( int id) => default;
 public void SetBool( int id, bool val) { }
 /// <summary>
 /// GetString returns null, not an empty string, for every id, where the kernel returns the stored
 /// text.
 /// </summary>
 public string GetString( int id) => default;
 public void SetString( int id, string val) { }
 public object Get( int id) => default;
 public void Set( int id, object param) { }
 public System.ValueType GetColor( int id) => default;
 public void SetColor( int id, System.ValueType clr) { } }
partial class ControlInitialisationContext_DG { public unsafe ControlInitialisationContext_DG(IUnknown* p) : base(p) { }
 public bool IsActive() => default;
 public void SetActive( bool active) { }
 public void ReleaseContext() { }
 /// <summary>
 /// GetModelPath returns null even after SetModelPath, unlike the kernel's context, which gives
 /// back the path it holds.
 /// </summary>
 public string GetModelPath() => default;
 public void SetModelPath( string path) { }
 public bool GetShowGlobalAxes() => default;
 public void SetShowGlobalAxes( bool show) { }
 public System.ValueType GetBackgroundColor() => default;
 public void SetBackgroundColor( System.ValueType color) { }
 public bool GetRenderSolid() => default;
 public void SetRenderSolid( bool solid) { }
 public bool IsVisible() => default;
 public void SetVisible( bool visible) { }
 public void ResetToDefaults() { }
 public IContext_dg GetExtendedProperties() => default;
 public IContext_dg GetUserDefinedProperties() => default; }
partial class Curve2d_DG { public unsafe Curve2d_DG(IUnknown* p) : base(p) { }
 public void GetParameterRange( ref double min, ref double max) { }
 public Range_dg GetParameterRange1() => default;
 public void SetParameterRange( double min, double max) { }
 public bool IsFiniteParameterRange() => default;
 public bool IsClosed() => default;
 public bool IsPeriodic() => default;
 public double GetPeriod() => default;
 public T2D_dg GetPoint( double u) => default;
 public T2D_dg GetPointAtRatio( double ratio) => default;
 public T2D_dg GetTangent( double u) => default;
 public T2D_dg GetEndPoint( int end) => default;
 public bool SlideEndPoint( int end, T2D_dg point) => default;
 public double GetNearestPoint( T2D_dg point, T2D_dg pointNearest) => default;
 public int GetPointLocation( T2D_dg point, double tolerance) => default;
 public double GetLength() => default;
 public double GetLengthAt( double u) => default;
 public double GetParameterAtLength( double length) => default;
 public double GetParameterAtRatio( double ratio) => default;
 public double GetRatioAt( double u) => default;
 /// <summary>
 /// GetIntersection returns 0 and leaves every ref argument as passed, so callers see no
 /// intersection even where the kernel finds some.
 /// </summary>
 public int GetIntersection( ICurve2d_dg curve, double tolerance, ref IArrayDouble_dg paramsThis, ref IArrayDouble_dg paramsCurve, ref bool haveTangentialIntersection) => default;
 public bool GetIntersection1( ICurve2d_dg curve, double tolerance, ref ISetR1_dg paramsThis, ref ISetR1_dg paramsCurve, ref IArrayBool_dg flagsTangential) => default; }
partial class CurveArray_DG { public unsafe CurveArray_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add, while the kernel's curve array counts each added curve.
 /// </summary>
 public int GetCount() => default;
 public ICurve_dg GetAt( int index) => default;
 public void RemoveAt( int index) { }
 public void RemoveAll() { }
 public void Add( ICurve_dg curve) { } }
partial class CurveFreeForm_DG { public unsafe CurveFreeForm_DG(IUnknown* p) : base(p) { }
 public IPointArray_dg GetData() => default;
 public int GetInterpolationDegree() => default;
 public void SetInterpolationDegree( int degree) { }
 public void Extend( ICurveFreeForm_dg curve) { }
 public IArcSpline3DCurve_dg ConstructFilletedLineStrip( double radius) => default;
 public IArcSpline3DCurve_dg ConstructFilletedLineStrip1( IArrayDouble_dg radii) => default; }
partial class CurveGeometry_DG { public unsafe CurveGeometry_DG(IUnknown* p) : base(p) { }
 public ICurve_dg GetCurve() => default;
 public void SetCurve( ICurve_dg curve) { } }
partial class Curve_DG { public unsafe Curve_DG(IUnknown* p) : base(p) { }
 public void GetParameterRange( ref double min, ref double max) { }
 public Range_dg GetParameterRange1() => default;
 public void SetParameterRange( double min, double max) { }
 public bool IsFiniteParameterRange() => default;
 public bool IsClosed() => default;
 public bool IsPeriodic() => default;
 public double GetPeriod() => default;
 public Point_dg GetPoint( double u) => default;
 public Point_dg GetPointAtRatio( double ratio) => default;
 public Vect_dg GetTangent( double u) => default;
 public Point_dg GetEndPoint( int end) => default;
 public bool SlideEndPoint( int end, Point_dg point) => default;
 public double GetNearestPoint( Point_dg point, Point_dg pointNearest) => default;
 /// <summary>
 /// GetLength gives 0 for every curve; in the kernel a straight curve from (0,0,0) to (3,4,0) has
 /// length 5.
 /// </summary>
 public double GetLength() => default;
 public double GetLengthAt( double u) => default;
 public double GetParameterAtLength( double length) => default;
 public double GetParameterAtRatio( double ratio) => default;
 public double GetRatioAt( double u) => default;
 public int GetIntersection( ICurve_dg curve, double tolerance, ref IArrayDouble_dg paramsThis, ref IArrayDouble_dg paramsCurve, ref bool haveTangentialIntersection) => default;
 public bool GetIntersection1( ICurve_dg curve, double tolerance, ref ISetR1_dg paramsThis, ref ISetR1_dg paramsCurve, ref IArrayBool_dg flagsTangential) => default;
 public int GetPointLocation( Point_dg point, double tolerance) => default;
 public void Reverse() { } }
partial class CutEffect_DG { public unsafe CutEffect_DG(IUnknown* p) : base(p) { }
 public void Setup( IEntity_dg @object) { }
 public void Begin( IMove_dg path) { }
 public void Show( float t) { }
 public void End() { }
 public void Chain( ICutEffect_dg effectNextMove) { } }
partial class Cylinder_DG { public unsafe Cylinder_DG(IUnknown* p) : base(p) { }
 public double GetRadius() => default;
 public void SetRadius( double radius) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation( IFrame_dg frame) { }
 public void Init( IFrame_dg frame, double radius) { }
 public void Copy( ICylinder_dg cylinder) { }
 public ICylinder_dg Clone() => default; }
partial class DataContext_DG { public unsafe DataContext_DG(IUnknown* p) : base(p) { }
 public bool IsVerbose() => default;
 public void SetVerbose( bool verbose) { }
 public bool IsNoWarnings() => default;
 public void SetNoWarnings( bool noWarnings) { } }
partial class Dictionary_DG { public unsafe Dictionary_DG(IUnknown* p) : base(p) { }
 public int GetItemCount( int type) => default;
 public string GetItemName( int id) => default;
 public string GetItemDescription( string name) => default;
 public int GetItemType( string name) => default;
 public int GetInt( string name) => default;
 public void SetInt( string name, int val) { }
 public double GetDouble( string name) => default;
 public void SetDouble( string name, double val) { }
 public bool GetBool( string name) => default;
 public void SetBool( string name, bool val) { }
 public int Get3State( string name) => default;
 public void Set3State( string name, int val) { }
 public string GetString( string name) => default;
 public void SetString( string name, string val) { }
 public object Get( string name) => default;
 public void Set( string name, object param) { }
 public IUnk GetInterface( string name) => default;
 public void SetInterface( string name, IUnk interf) { }
 /// <summary>
 /// HasItem answers false even for a name just given a value by SetInt or SetString, which the
 /// kernel's dictionary then holds.
 /// </summary>
 public bool HasItem( string name) => default;
 public void RemoveItem( string name) { } }
partial class DiffSurface_DG { public unsafe DiffSurface_DG(IUnknown* p) : base(p) { }
 public int GetNormalAt( Point_dg pointAt, Vect_dg normal) => default;
 public IVertex_dg GetProximity( Point_dg pointAt) => default;
 public IBSplineSurface_dg GetLocalParametrization( Point_dg pointAt) => default; }
partial class Draw_DG { public unsafe Draw_DG(IUnknown* p) : base(p) { }
 public void Begin( int mode) { }
 /// <summary>
 /// End returns null, so geometry drawn between Begin and End yields no entity as it does in the
 /// kernel.
 /// </summary>
 public IEntity_dg End() => default;
 public void BeginUpdate( IEntity_dg obj) { }
 public void EndUpdate() { }
 public void Vertex( double x, double y, double z) { }
 public void Normal( double nx, double ny, double nz) { }
 public void Color( double red, double green, double blue, double alpha) { }
 public void LineWidth( float width) { }
 public void PointSize( float size) { }
 public void PushAttrib() { }
 public void PopAttrib() { }
 public void PushMatrix() { }
 public void PopMatrix() { }
 public void Translate( double vx, double vy, double vz) { }
 public void Rotate( double angle, double vx, double vy, double vz) { }
 public void LoadIdentity() { }
 public void SetCurrentFrame( IFrame_dg frame) { }
 public bool IsEyeFrameSpace() => default;
 public void SetEyeFrameSpace( bool val) { }
 public bool IsTransient() => default;
 public void SetTransient( bool val) { } }
partial class DynamicScreenItemManager_DG { public unsafe DynamicScreenItemManager_DG(IUnknown* p) : base(p) { }
 public bool IsEnabled() => default;
 public void SetEnabled( bool enable) { }
 public int GetItemCount() => default;
 public IDynamicScreenItem_dg GetItem( int index) => default;
 public int GetSpacing() => default;
 public void SetSpacing( int pixels) { }
 public int GetSpacingItemToObjects() => default;
 public void SetSpacingItemToObjects( int pixels) { }
 public void RemoveItem( int item) { }
 public void RemoveAll() { }
 public bool IsEnabledOnTop() => default;
 public void SetEnabledOnTop( bool enable) { }
 public bool IsEnabledOutside() => default;
 public void SetEnabledOutside( bool enable) { }
 public bool IsEnabledHiddenItemRemoval() => default;
 public void SetEnabledHiddenItemRemoval( bool enable) { }
 public void Update() { } }
partial class DynamicScreenItem_DG { public unsafe DynamicScreenItem_DG(IUnknown* p) : base(p) { }
 public T2D_dg GetSize() => default;
 public void SetSize( T2D_dg size) { }
 public Point_dg GetAttachmentPoint() => default;
 public void SetAttachmentPoint( Point_dg pt) { } }
partial class Element_DG { public unsafe Element_DG(IUnknown* p) : base(p) { }
 public int GetParamCount() => default;
 public double GetParam( int id) => default;
 public void SetParam( int id, double val) { }
 public double GetNamedParam( string paramName) => default;
 public void SetNamedParam( string paramName, double d) { }
 public string GetParamName( int id) => default;
 public int GetParamId( string paramName) => default;
 public string GetElemClassName() => default; }
partial class Ellipse_DG { public unsafe Ellipse_DG(IUnknown* p) : base(p) { }
 public void Init( double R, double r) { }
 public void Init1( Point_dg center, Vect_dg axis, double R, double r) { }
 public void Init2( IFrame_dg frame, double R, double r) { }
 public double GetMajorRadius() => default;
 public void SetMajorRadius( double R) { }
 public double GetMinorRadius() => default;
 public void SetMinorRadius( double r) { }
 public Point_dg GetCenter() => default;
 public void SetCenter( Point_dg center) { }
 public Vect_dg GetAxisDirection() => default;
 public void SetAxisDirection( Vect_dg axis) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation( IFrame_dg frame) { }
 /// <summary>
 /// GetEccentricity gives 0 for every ellipse; the kernel's value is √(1 − r²/R²), for example 0.6
 /// for R 5 and r 4.
 /// </summary>
 public double GetEccentricity() => default;
 public double GetFocalDistance() => default;
 public Point_dg GetFocus( int index0or1) => default;
 public Point_dg GetPoint( double angle) => default;
 public Vect_dg GetTangent( double angle) => default;
 public void Copy( IEllipse_dg ellipse) { }
 public IEllipse_dg Clone() => default; }
partial class Entity2d_DG { public unsafe Entity2d_DG(IUnknown* p) : base(p) { }
 public string GetName() => default;
 public void SetName( string name) { }
 string IEntity2d_dg.GetType() => default;
 public string GetPrimaryInterfaceType() => default;
 public IUnk GetPrimaryInterface() => default;
 public IFrame2d_dg GetLocation() => default;
 public IAppearance_dg GetAppearance() => default;
 public void SetColor( float red, float green, float blue) { }
 public bool IsVisible() => default;
 public void SetVisible( bool visible) { }
 public Rectangle_dg GetBoundingRectangle() => default;
 public void Copy( IEntity2d_dg entity) { }
 public IEntity2d_dg Clone() => default;
 public IDictionary_dg GetExtendedProperties() => default; }
partial class EntityArray_DG { public unsafe EntityArray_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add, and AddNew returns null instead of the entity the kernel appends.
 /// </summary>
 public int GetCount() => default;
 public IEntity_dg GetAt( int index) => default;
 public void SetAt( int index, IEntity_dg entity) { }
 public void Add( IEntity_dg entity) { }
 public IEntity_dg AddNew() => default;
 public void InsertAt( int indexAt, IEntity_dg entity) { }
 public int Find( IEntity_dg entity) => default;
 public IEntityArray_dg GetFlatDescendantArray( bool includeThis) => default;
 public IEntityArray_dg ListDescendants( IDictionary_dg query) => default;
 public void RemoveAt( int index) { }
 public void Clear() { }
 public void RemoveAll( IDictionary_dg filter) { }
 public bool RemoveEntity( IEntity_dg entity, bool searchDescendants) => default;
 public void RemoveEntities( IEntityArray_dg entities) { }
 public void Append( IEntityArray_dg entities) { } }
partial class Entity_DG { public unsafe Entity_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetName returns null after SetName, where the kernel's entity returns the name it was given.
 /// </summary>
 public string GetName() => default;
 public void SetName( string name) { }
 public string GetGeometryType() => default;
 public IGeometry_dg SetGeometryType( string type) => default;
 public IGeometry_dg GetGeometry() => default;
 public void AttachGeometry( IGeometry_dg geometry) { }
 public IFrame_dg GetLocation() => default;
 public IFrame_dg GetLocationDetached() => default;
 public IAppearance_dg GetAppearance() => default;
 public void SetColor( float red, float green, float blue) { }
 public bool IsVisible() => default;
 public void SetVisible( bool visible, bool includeDescendents) { }
 public void SetVisible( bool visible) { }
 public bool IsTransient() => default;
 public void SetTransient( bool transient) { }
 /// <summary>
 /// GetChildCount stays 0 after AddChild, and every AddNew method returns null rather than the new
 /// child.
 /// </summary>
 public int GetChildCount() => default;
 public IEntity_dg GetChildAt( int index) => default;
 public IEntity_dg GetEntity( string path) => default;
 public IEntity_dg GetLastChild() => default;
 public void AddChild( IEntity_dg entity) { }
 public void Add( IEntityArray_dg entities, int insertAtOrNegative) { }
 public IEntity_dg AddNewChild() => default;
 public IEntity_dg AddNewChild1( string type) => default;
 public IEntity_dg AddChildBRepShape( IBRepShape_dg shape) => default;
 public IEntity_dg AddNewChildBRepShape( int type) => default;
 public IEntity_dg AddNewChildBRepSolid() => default;
 public IEntityArray_dg GetChildArray( bool includeDescendents) => default;
 public IEntityArray_dg GetEntities( string path, bool includeDescendents) => default;
 public string GetEntityPath( IEntity_dg entity) => default;
 public void RemoveAt( int index) { }
 public bool RemoveEntity( IEntity_dg entity) => default;
 public void RemoveEntities( IEntityArray_dg entities) { }
 public void RemoveAll( bool includingDescendantsFromParents) { }
 public int Find( IEntity_dg entity) => default;
 public IMapUnkn_dg BuildChildToParentMap() => default;
 public Box_dg GetBoundingBox( bool includeDescendants) => default;
 /// <summary>
 /// SaveAs writes no file and answers false; the kernel saves the entity and reports success.
 /// </summary>
 public bool SaveAs( string filePath, bool includeChildren) => default;
 public void Copy( IEntity_dg entity) { }
 public IEntity_dg Clone() => default;
 public IDictionary_dg GetExtendedProperties() => default;
 public IGeometry_dg SetGeometryTypeEx( string type, IDictionary_dg context) => default; }
partial class Error_DG { public unsafe Error_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetError returns null and GetCount 0, so a caller sees no error even where the kernel would
 /// list one.
 /// </summary>
 public string GetError() => default;
 public string GetErrorEx( int index) => default;
 public int GetCount() => default; }
partial class EuclideanShortestPath_DG { public unsafe EuclideanShortestPath_DG(IUnknown* p) : base(p) { }
 public void AddObject( IEntity_dg obj) { }
 public void AddAllObjects( IModel_dg objects) { }
 public int GetInputPointCount() => default;
 public void SetInputPointCount( int points) { }
 public void SetInputPoint( int i, double x, double y, double z) { }
 public void GetInputPoint( int i, ref double x, ref double y, ref double z) { }
 public void AddInputPoint( double x, double y, double z) { }
 public IPointArray_dg GetInputPointArray() => default;
 public ICurve_dg GetInputPath() => default;
 public void MakeInputValid() { }
 public void Calculate( bool checkValidInput) { }
 /// <summary>
 /// GetOutputPath returns null after Calculate, which in the kernel leaves the computed path here.
 /// </summary>
 public ICurve_dg GetOutputPath() => default;
 public void Reset( bool pathOnly) { }
 public double GetPrecision() => default;
 public void SetPrecision( double precision) { }
 public ISurfacePointArray_dg GetOutputPath2() => default;
 public ISurfacePointArray_dg Calculate2( Point_dg from, Point_dg to) => default;
 public ISurfacePointArray_dg CalculatePerSegment() => default;
 public IArray_dg GetObjects() => default;
 public IEuclideanShortestPath_dg CloneNoPaths() => default; }
partial class Font_DG { public unsafe Font_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetSize gives 0 and GetFaceName null after the setters, unlike the kernel's font, which returns
 /// what was set.
 /// </summary>
 public int GetSize() => default;
 public void SetSize( int size) { }
 public string GetFaceName() => default;
 public void SetFaceName( string name) { }
 public void Copy( IFont_dg font) { } }
partial class Frame2d_DG { public unsafe Frame2d_DG(IUnknown* p) : base(p) { }
 public void Init( T2D_dg origin, T2D_dg directionX) { }
 public T2D_dg GetOrigin() => default;
 public void SetOrigin( T2D_dg origin) { }
 public T2D_dg GetXDirection() => default;
 public void SetXDirection( T2D_dg direction) { }
 public T2D_dg GetYDirection() => default;
 public void SetYDirection( T2D_dg direction) { }
 public void Translate( T2D_dg vBy) { }
 public void Translate1( double vx, double vy) { }
 public void Rotate( double angle) { }
 public void Reset() { }
 public void ResetOrientation() { }
 public void Copy( IFrame2d_dg frame) { }
 public IFrame2d_dg Clone() => default;
 public void ToLocal( T2D_dg point2d) { }
 public void ToGlobal( T2D_dg point2d) { }
 public void ToLocalVector( T2D_dg vect2d) { }
 public void ToGlobalVector( T2D_dg vect2d) { }
 public void ToLocalLine( ILine2d_dg ray) { }
 public void ToGlobalLine( ILine2d_dg ray) { }
 public void ToLocalFrame( IFrame2d_dg frame) { }
 public void ToGlobalFrame( IFrame2d_dg frame) { }
 public void Invert() { }
 public bool IsIdentity( double tolerance) => default; }
partial class FrameArray_DG { public unsafe FrameArray_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public void SetCount( int count) { }
 public IFrame_dg GetFrame( int index) => default;
 public void SetFrame( int index, IFrame_dg frame) { }
 public void Add( IFrame_dg frame) { }
 public void InsertAt( int indexAt, IFrame_dg frame) { }
 public void RemoveAt( int index) { }
 public void RemoveAll() { }
 public void Copy( IFrameArray_dg iArray) { }
 public void Append( IFrameArray_dg iArray) { }
 public void InsertArrayAt( int indexAt, IFrameArray_dg iArray) { } }
partial class Frame_DG { public unsafe Frame_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetOrigin returns the default value after SetOrigin or Translate rather than the frame's
 /// origin.
 /// </summary>
 public Point_dg GetOrigin() => default;
 public void GetOrigin1( ref double x, ref double y, ref double z) { }
 public void SetOrigin( Point_dg origin) { }
 public void SetOrigin1( double x, double y, double z) { }
 public Vect_dg GetAxis( int index) => default;
 public Line_dg GetAxisRay( int index) => default;
 public void Translate( Vect_dg vectBy) { }
 public void Translate1( double vx, double vy, double vz) { }
 public void TranslateGlobal( Vect_dg vectBy) { }
 public void TranslateGlobal1( double vx, double vy, double vz) { }
 public void Rotate( double angle, Vect_dg axis) { }
 public void Rotate1( double angle, double vx, double vy, double vz) { }
 public void Rotate2( double angle, Line_dg axis) { }
 public void Rotate3( double angle, double xLocnAxis, double yLocnAxis, double zLocnAxis, double xDirAxis, double yDirAxis, double zDirAxis) { }
 public void Rotate4( double angle, int axis) { }
 public void RotateGlobal( double angle, Vect_dg axisGlobal) { }
 public void RotateGlobal1( double angle, Line_dg axisGlobal) { }
 public void RotateGlobal2( double angle, int axis) { }
 public void SetAxes( int axisInd0, Vect_dg axis0, int axisInd1, Vect_dg axis1) { }
 public void SetupAxes( int axis0, Vect_dg axis, int axis1) { }
 public void Reset() { }
 public void ResetOrientation() { }
 public void Copy( IFrame_dg frame) { }
 public void Push() { }
 public void Pop() { }
 /// <summary>
 /// ToLocal and ToGlobal return the default value instead of the point carried into the other
 /// frame, and the in-place forms leave the point unchanged.
 /// </summary>
 public Point_dg ToLocal( Point_dg point) => default;
 public void ToLocal1( Point_dg point) { }
 public Point_dg ToGlobal( Point_dg point) => default;
 public void ToGlobal1( Point_dg point) { }
 public Vect_dg ToLocalVector( Vect_dg vect) => default;
 public void ToLocalVector1( Vect_dg vect) { }
 public Vect_dg ToGlobalVector( Vect_dg vect) => default;
 public void ToGlobalVector1( Vect_dg vect) { }
 public void ToLocalFrame( IFrame_dg frame) { }
 public void ToGlobalFrame( IFrame_dg frame) { }
 public void Invert() { }
 public IFrame_dg Clone() => default;
 public bool IsSame( IFrame_dg frame, double tolerance) => default;
 /// <summary>
 /// IsIdentity answers false even after Reset, which in the kernel leaves an identity frame.
 /// </summary>
 public bool IsIdentity( double tolerance) => default; }
partial class GeometricObject_DG { public unsafe GeometricObject_DG(IUnknown* p) : base(p) { }
 public bool IsSame( IGeometricObject_dg obj, double tolerance) => default;
 public bool IsSameInstance( IGeometricObject_dg obj) => default;
 public void Copy( IGeometricObject_dg obj) { }
 public IGeometricObject_dg Clone() => default;
 public void Translate( Vect_dg vectBy) { }
 public void Translate1( double vx, double vy, double vz) { }
 public void Rotate( double angle, Vect_dg axis) { }
 public void Rotate1( double angle, double vx, double vy, double vz) { }
 public void Rotate2( double angle, Line_dg axis) { }
 public void Rotate3( double angle, double xLocnAxis, double yLocnAxis, double zLocnAxis, double xDirAxis, double yDirAxis, double zDirAxis) { }
 public void Scale( Point_dg center, double factor) { }
 public void Scale1( Point_dg center, double factorX, double factorY, double factorZ) { }
 public void ToGlobal( IFrame_dg frameOfThis) { }
 public void ToLocal( IFrame_dg frameOfOther) { }
 public void ChangeFrame( IFrame_dg frameOfThisOld, IFrame_dg frameNew) { }
 public void Transform( IFrame_dg transform) { } }
partial class Geometry_DG { public unsafe Geometry_DG(IUnknown* p) : base(p) { }
 public string GetGeometryType() => default;
 public Box_dg GetBoundingBox() => default;
 public bool IsEmpty() => default;
 public void Clear() { }
 public void Copy(IGeometry_dg geometry) { }
 public IGeometry_dg Clone() => default;
 public void SetModified() { }
 public int GetDimension() => default; }
partial class GlobalAPI_DG { public unsafe GlobalAPI_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// LockInitialisationContext and GetGenerator return null, where the kernel returns its context
 /// and object generator.
 /// </summary>
 public IControlInitialisationContext_dg LockInitialisationContext() => default;
 public IObjectGenerator_dg GetGenerator() => default;
 public void LaunchExplorer(IModel_dg model, IView_dg view) { }
 /// <summary>
 /// GetReferenceCount gives 0 even for an interface in use, and AddRefUnsafe and ReleaseUnsafe
 /// change no count, unlike the kernel.
 /// </summary>
 public int GetReferenceCount(IUnk anInterface) => default;
 public int AddRefUnsafe(IUnk anInterface) => default;
 public int ReleaseUnsafe(IUnk anInterface) => default;
 public IDictionary_dg GetCoreContext() => default; }
partial class KinematicEntity_DG { public unsafe KinematicEntity_DG(IUnknown* p) : base(p) { }
 public IEntity_dg CreateSweptVolume(double deviation) => default;
 public void Move(double from, double to) { }
 public void MoveLocal(double from, double to) { }
 public IMove_dg GetMovement() => default;
 public void SetMovement(IMove_dg move) { } }
partial class KinematicSet_DG { public unsafe KinematicSet_DG(IUnknown* p) : base(p) { }
 public void AddObject(IEntity_dg entity, IMove_dg movement, bool includeChildren) { }
 public IEntityArray_dg GetObjects() => default;
 public void Clear() { }
 public void SetPosition(double t) { } }
partial class LabelGeometry_DG { public unsafe LabelGeometry_DG(IUnknown* p) : base(p) { }
 public ILabel_dg GetLabel() => default;
 public T2D_dg GetGeometricSize() => default;
 public void SetGeometricHeight(double height) { } }
partial class Label_DG { public unsafe Label_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetText returns null after SetText, unlike the kernel's label, which returns its text.
 /// </summary>
 public string GetText() => default;
 public void SetText(string text) { }
 /// <summary>
 /// Font is a class, so the default here is null rather than the label's font.
 /// </summary>
 public Font GetFont() => default;
 public void SetFont(Font font) { }
 public System.ValueType GetColor() => default;
 public void SetColor(System.ValueType clr) { }
 public System.ValueType GetBackgroundColor() => default;
 public void SetBackgroundColor(System.ValueType clr) { }
 public Point_dg GetLocation() => default;
 public void SetLocation(Point_dg location) { }
 public float GetOrientation() => default;
 public void SetOrientation(float angleRadians) { }
 public bool GetShowBox() => default;
 public void SetShowBox( bool show) { }
 public bool GetShowPointer() => default;
 public void SetShowPointer( bool show) { }
 public bool GetShowText() => default;
 public void SetShowText( bool show) { }
 public ILineStyle_dg GetBoxLineStyle() => default;
 public int GetViewFrameType() => default;
 public void SetViewFrameType(int frame) { }
 public int GetDepthPositionType() => default;
 public void SetDepthPositionType(int type) { } }
partial class LightSource_DG { public unsafe LightSource_DG(IUnknown* p) : base(p) { }
 public Point_dg GetLocation() => default;
 public void SetLocation(Point_dg point) { }
 public void GetLocation1(ref float x, ref float y, ref float z) { }
 public void SetLocation1(float x, float y, float z) { }
 public Color_dg GetColor(int component) => default;
 public void SetColor(int component, Color_dg color) { }
 public void GetColor1(int component, ref float red, ref float green, ref float blue) { }
 public void SetColor1(int component, float red, float green, float blue) { }
 int ILightSource_dg.GetType() => default;
 public void SetType(int type) { }
 public int GetPositioningType() => default;
 public void SetPositioningType(int type) { } }
partial class Lighting_DG { public unsafe Lighting_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetLightSourceCount stays 0 after Add or SetLightSourceCount, and Add returns null instead of
 /// the new light.
 /// </summary>
 public int GetLightSourceCount() => default;
 public void SetLightSourceCount(int count) { }
 public ILightSource_dg GetLightSource(int index) => default;
 public void RemoveLightSource(int index) { }
 public ILightSource_dg Add() => default;
 public void RemoveAll() { } }
partial class Line2d_DG { public unsafe Line2d_DG(IUnknown* p) : base(p) { }
 public void Init(T2D_dg origin, T2D_dg direction) { }
 public void Init1(T2D_dg end0, T2D_dg end1) { }
 public T2D_dg GetOrigin() => default;
 public void SetOrigin(T2D_dg origin) { }
 public T2D_dg GetDirection() => default;
 public void SetDirection(T2D_dg direction) { }
 public bool DirectTowards(T2D_dg target) => default;
 public T2D_dg GetPoint(double u) => default;
 public void ReverseDirection() { }
 public double GetDistance(T2D_dg point, T2D_dg pointNearestOnThis, ref double paramOnThis) => default;
 public double GetAngle(ILine2d_dg line) => default;
 public int GetPointLocation(T2D_dg point, double tolerance) => default;
 public bool IsCollinear(ILine2d_dg line, double tolerance) => default;
 public void Copy(ILine2d_dg ray) { }
 public ILine2d_dg Clone() => default; }
partial class LineStyle_DG { public unsafe LineStyle_DG(IUnknown* p) : base(p) { }
 public Color_dg GetColor() => default;
 public void SetColor(Color_dg color) { }
 public float GetLineWidth() => default;
 public void SetLineWidth(float width) { }
 public bool GetStippleFlag() => default;
 public void SetStippleFlag( bool stipple) { }
 public int GetStipplePattern() => default;
 public void SetStipplePattern(int pattern) { }
 public int GetStippleFactor() => default;
 public void SetStippleFactor(int factor) { }
 public bool GetShowPoints() => default;
 public void SetShowPoints( bool show) { } }
partial class Line_DG { public unsafe Line_DG(IUnknown* p) : base(p) { }
 public void Init(Point_dg origin, Vect_dg direction) { }
 public void Init1(Point_dg end0, Point_dg end1) { }
 public void Init2(Line_dg line) { }
 public Point_dg GetOrigin() => default;
 public void SetOrigin(Point_dg origin) { }
 public Vect_dg GetDirection() => default;
 public void SetDirection(Vect_dg direction) { }
 public bool DirectTowards(Point_dg target) => default;
 public Point_dg GetPoint(double u) => default;
 public void ReverseDirection() { }
 public double GetDistance(Point_dg point, Point_dg pointNearestOnThis, ref double paramOnThis) => default;
 public double GetDistanceLine(ILine_dg line, ref double paramNearestThis, ref double paramNearestLine) => default;
 public bool GetLineIntersection(ILine_dg line, double tolerance, ref double paramThis,ref double paramLine, Point_dg intersection) => default;
 public double GetAngle(ILine_dg line) => default;
 public int GetPointLocation(Point_dg point, double tolerance) => default;
 public double GetPointPosition(Point_dg point) => default;
 public bool IsCollinear(ILine_dg line, double tolerance) => default;
 public bool IsCoplanar(ILine_dg line, double tolerance) => default;
 public int GetLineLocation(ILine_dg line, double tolerance) => default;
 public void Rotate(ILine_dg axis, double angleBy) { }
 public void Slide(double dist) { }
 public void Copy(ILine_dg line) { }
 public ILine_dg Clone() => default;
 public Point_dg GetPointProjection(Point_dg point) => default;
 public double GetPointProjection1(Point_dg point) => default;
 public Vect_dg GetVectorProjection(Vect_dg vector) => default; }
partial class List_DG { public unsafe List_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount gives 0 while IsEmpty answers false, a pair the kernel's list never reports together.
 /// </summary>
 public ulong GetCount() => default;
 public IUnk GetAt(ulong position) => default;
 public void SetAt(ulong position, IUnk item) { }
 public ulong GetHeadPosition() => default;
 public ulong GetTailPosition() => default;
 public IUnk GetNext(ref ValueType position) => default;
 public IUnk GetPrev(ref ValueType position) => default;
 public ulong AddHead(IUnk item) => default;
 public ulong AddTail(IUnk item) => default;
 public IUnk GetHead() => default;
 public IUnk GetTail() => default;
 public void RemoveAt(ulong position) { }
 public void Clear() { }
 public ulong InsertBefore(ulong position, IUnk item) => default;
 public ulong InsertAfter(ulong position, IUnk item) => default;
 public bool IsEmpty() => default; }
partial class MapUint64_DG { public unsafe MapUint64_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public bool IsEmpty() => default;
 public void SetAt(ulong key, ulong value) { }
 /// <summary>
 /// Lookup answers false and leaves value unchanged even for a key SetAt stored; the kernel finds
 /// it and writes its value.
 /// </summary>
 public bool Lookup(ulong key, ref ulong value) => default;
 public bool RemoveKey(ulong key) => default;
 public void Clear() { }
 public ulong CurrentKey() => default;
 public ulong CurrentValue() => default;
 /// <summary>
 /// MoveNext answers false at once, so a loop over the map ends without a step; the kernel's map
 /// steps through each entry.
 /// </summary>
 public bool MoveNext() => default;
 public void ResetCurrentPosition() { }
 public IMapUint64_dg CloneRef() => default; }
partial class MapUnkn_DG { public unsafe MapUnkn_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public bool IsEmpty() => default;
 public bool IsIn(IUnk key) => default;
 public IUnk GetAt(IUnk key) => default;
 public void SetAt(IUnk key, IUnk value) { }
 public void RemoveAt(IUnk key) { }
 public void Clear() { }
 public IUnk CurrentKey() => default;
 public IUnk CurrentValue() => default;
 public bool MoveNext() => default;
 public void ResetCurrentPosition() { }
 public IMapUnkn_dg CloneRef() => default; }
partial class Material_DG { public unsafe Material_DG(IUnknown* p) : base(p) { }
 public void GetColor(int component, ref float pfRed, ref float pfGreen, ref float pfBlue) { }
 public void SetColor(int component, float fRed, float fGreen, float fBlue) { }
 public float GetAlpha(int component) => default;
 public void SetAlpha(int component, float fAlpha) { }
 public float GetShininess() => default;
 public void SetShininess(float fShininess) { }
 public bool IsLightingEnabled() => default;
 public void SetLightingEnabled( bool enabled) { }
 public bool GetUseForWire() => default;
 public void SetUseForWire( bool enabled) { }
 public void GetWireFrameColor(ref float red, ref float green, ref float blue) { }
 public void SetWireFrameColor(float red, float green, float blue) { }
 public bool GetUseGlobalWireColor() => default;
 public void SetUseGlobalWireColor( bool bUse) { } }
partial class Matrix_DG { public unsafe Matrix_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetSize leaves rows and columns as passed and GetRows gives 0 after SetSize; the kernel reports
 /// the size that was set.
 /// </summary>
 public void GetSize(ref int rows, ref int columns) { }
 public void SetSize(int rows, int columns) { }
 public double Get(int row, int column) => default;
 public void Set(int row, int column, double value) { }
 public void Copy(IMatrix_dg matrix) { }
 public int GetRows() => default;
 public int GetColumns() => default; }
partial class Measurement_DG { public unsafe Measurement_DG(IUnknown* p) : base(p) { }
 public int GetPointCount() => default;
 public void SetPointCount(int count) { }
 public Point_dg GetPoint(int i) => default;
 public void SetPoint(int i, Point_dg point) { }
 public string GetText() => default;
 public void SetText(string text) { }
 public Vect_dg GetDirection() => default;
 public void SetDirection(Vect_dg direction) { }
 public double GetTextLocation() => default;
 public void SetTextLocation(double dist) { }
 public double GetTextPosition() => default;
 public void SetTextPosition(double ratio) { } }
partial class MeshAlgor_DG { public unsafe MeshAlgor_DG(IUnknown* p) : base(p) { }
 public ulong AddVertex(double x, double y, double z) => default;
 public void BuildMesh(float Radius, float minDist, float creaseDegrees) { }
 public void GetDefaults( ref float Radius, ref float minDist, ref float creaseDegrees ) { } }
partial class MeshGeometry_DG { public unsafe MeshGeometry_DG(IUnknown* p) : base(p) { }
 public IMesh_dg GetMesh() => default;
 public void SetMesh(IMesh_dg mesh) { } }
partial class MeshPoint_DG { public unsafe MeshPoint_DG(IUnknown* p) : base(p) { }
 public Point_dg GetPoint() => default;
 public int GetLocation() => default;
 public int GetEdge() => default;
 public ulong GetSimplexListPosition() => default; }
partial class Mesh_DG { public unsafe Mesh_DG(IUnknown* p) : base(p) { }
 public IList_dg GetVertexList() => default;
 public IList_dg GetSimplexList() => default;
 public Point_dg GetVertexPosition(ulong vertex) => default;
 public void GetVertexPosition1(ulong vertex, ref double x, ref double y, ref double z) { }
 public Vect_dg GetNormal(ulong vertex) => default;
 public void GetNormal1(ulong vertex, ref double vx, ref double vy, ref double vz) { }
 public void GetSimplexVertices(ulong simplex, ref ulong vert0, ref ulong vert1, ref ulong vert2) { }
 /// <summary>
 /// IsValid answers false for every mesh, including one the kernel would accept.
 /// </summary>
 public bool IsValid() => default;
 public void SetVertexPosition(ulong vertex, Point_dg pt) { }
 public void SetVertexPosition1(ulong vertex, double x, double y, double z) { }
 public void SetNormal(ulong vertex, Vect_dg normal) { }
 public void SetNormal1(ulong vertex, double vx, double vy, double vz) { }
 public void FixupNormals(double creaseDegrees, double tolerDegrees) { }
 public void Offset(double dist) { }
 public void Clear() { }
 public void ClearList(int dim) { }
 public void Begin() { }
 public void End(int action) { }
 public void SwapSide() { }
 public void ToLocal(IFrame_dg frame) { }
 public void ToGlobal(IFrame_dg frame) { }
 public void EnableShading( bool enable) { }
 public bool IsShadingEnabled() => default;
 public Color_dg GetVertexColor(ulong vertex) => default;
 public void SetVertexColor(ulong vertex, Color_dg color) { }
 public bool IsShaderInitOK() => default;
 public void DeleteShader() { }
 public IVertex_dg GetVertex(ulong vertex) => default;
 public ISimplex_dg GetSimplex(ulong simplex) => default;
 public ulong GetVertexListPosition(IVertex_dg iVertex) => default;
 public ulong GetSimplexListPosition(ISimplex_dg iSimplex) => default;
 public void Upgrade() { }
 public bool IsUpgraded() => default;
 public void Downgrade() { }
 public bool IsClosedSurface() => default;
 public IMesh_dg Extract(IObject_dg proximity, int elements, bool move, bool clone) => default;
 public IMesh_dg Extract2(IFrame_dg frameOfThis, IObject_dg proximity, int elements, bool move, bool clone) => default;
 public void Merge(IMesh_dg mesh, int elements, bool move, bool clone) { }
 public IArray_dg SplitLinkedComponents(ref IMapUint64_dg map) => default;
 public void Refine(int type) { }
 public void SmoothLaplacian(int steps) { }
 /// <summary>
 /// AddVertex returns 0 for each new vertex, so handles never differ; the kernel gives each vertex
 /// its own list position.
 /// </summary>
 public ulong AddVertex() => default;
 public void RemoveVertex(ulong vertex) { }
 public ulong AddSimplex(ulong vert0, ulong vert1, ulong vert2, double creaseAngle) => default;
 public void RemoveSimplex(ulong simplex) { } }
partial class Metrics_DG { public unsafe Metrics_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// DistPoint gives 0 for any point and leaves pointNearest as passed, where the kernel measures
 /// the distance to the nearest point.
 /// </summary>
 public double DistPoint(Point_dg point, Point_dg pointNearest) => default;
 public double Dist(IMetrics_dg metricObjectOther, Point_dg pointThis, Point_dg pointOther) => default;
 public double Dist1( IMetrics_dg metricObjectOther, MetrDistContext_dg context, ref IMapUnkn_dg nearestThisToOtherMap ) => default;
 /// <summary>
 /// IsCloserThan answers false for any distance, even for objects the kernel finds touching.
 /// </summary>
 public bool IsCloserThan( IMetrics_dg metricObjectOther, double distance, MetrIsCloserThanContext_dg context ) => default;
 public Box_dg GetDimensions() => default;
 public Box_dg GetLocalDimensions(Box_dg localBox) => default;
 public int GetPointLocation(Point_dg point, double tolerance) => default;
 public double GetSize() => default; }
partial class Model2d_DG { public unsafe Model2d_DG(IUnknown* p) : base(p) { }
 public int GetEntityCount() => default;
 public IEntity2d_dg GetEntityAt(int index) => default;
 public void AddEntity(IEntity2d_dg entity) { }
 public IEntity2d_dg AddNewEntity(string type) => default;
 public void RemoveAt(int index) { }
 public bool RemoveEntity(IEntity2d_dg entity) => default;
 public void RemoveAll() { }
 public int Find(IEntity2d_dg entity) => default;
 public IEntity2d_dg FindEntity(IDictionary_dg query) => default;
 public Rectangle_dg GetBoundingRectangle() => default;
 public void Copy(IModel2d_dg model) { }
 public IModel2d_dg Clone() => default; }
partial class Model_DG { public unsafe Model_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetEntityCount stays 0 after AddEntity or AddNewEntity, while the kernel's model counts the
 /// entities added.
 /// </summary>
 public int GetEntityCount() => default;
 public IEntity_dg GetEntityAt(int index) => default;
 public IEntity_dg GetEntity(string path) => default;
 public IEntity_dg GetLastEntity() => default;
 public void AddEntity(IEntity_dg entity) { }
 public void InsertEntity(IEntity_dg entity, int indexAt) { }
 public void Add(IEntityArray_dg entities, int insertAtOrNegative) { }
 public IEntity_dg AddNewEntity() => default;
 public IEntity_dg AddNewEntity1(string type) => default;
 public IEntity_dg AddBRepShape(IBRepShape_dg shape) => default;
 public IEntity_dg AddNewBRepShape(int type) => default;
 public IEntity_dg AddNewBRepSolid() => default;
 public IEntityArray_dg GetEntityArray( bool includeDescendents) => default;
 public IEntityArray_dg GetEntities(string path, bool includeDescendents) => default;
 public string GetEntityPath(IEntity_dg entity) => default;
 public void RemoveAt(int index) { }
 public bool RemoveEntity(IEntity_dg entity) => default;
 public void RemoveEntities(IEntityArray_dg entities) { }
 public int RemoveEntities1(string geometryType, bool topLevelOnly) => default;
 public void RemoveAll( bool includingDescendantsFromParents) { }
 public IEntityArray_dg Find(IDictionary_dg query) => default;
 public int Find(IEntity_dg entity) => default;
 public string FindEntity(IDictionary_dg query) => default;
 public IMapUnkn_dg BuildChildToParentMap() => default;
 public Box_dg GetBoundingBox() => default;
 /// <summary>
 /// Load and LoadEx read no file and answer false, where the kernel loads the model and reports
 /// success.
 /// </summary>
 public bool Load(string filePath) => default;
 public bool LoadEx(string filePath, IDictionary_dg options) => default;
 public bool LoadFromMemory( IBlob_dg data, int format ) => default;
 public bool LoadFromMemory1( Array data, int format ) => default;
 /// <summary>
 /// Save and SaveEx write no file and answer false, where the kernel writes the model and reports
 /// success.
 /// </summary>
 public bool Save(string filePath) => default;
 public bool SaveEx(string filePath, IDictionary_dg options) => default;
 public IBlob_dg SaveToMemory( int format ) => default;
 public Array SaveToMemory1( int format ) => default;
 public int DetectFormat(string filePath) => default;
 public bool IsPersistModified() => default;
 public void SetPersistModified( bool modified) { }
 public string GetName() => default;
 public void SetName(string name) { }
 public string GetDescription() => default;
 public void SetDescription(string description) { }
 public void Copy(IModel_dg model) { }
 public IModel_dg Clone() => default;
 public void UpdateDeep() { } }
partial class Move_DG { public unsafe Move_DG(IUnknown* p) : base(p) { }
 public IFrameArray_dg GetFrameArray() => default;
 public IFrame_dg GetFrameAt(double t) => default;
 public ICurve_dg GetOriginPath() => default;
 public void SetOriginPath(ICurve_dg curve) { }
 public ICurve_dg GetAxisPath(int axis) => default;
 public void SetAxisPath(int axis, ICurve_dg curve) { }
 public void CreateAttributes(int type) { }
 public void DefineTangential() { } }
partial class ObjectGenerator_DG { public unsafe ObjectGenerator_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// Create returns null for every type name, where the kernel's generator builds an object of that
 /// type.
 /// </summary>
 public IUnk Create(string type) => default;
 public IUnk Create1(string type, IUnk iParam) => default;
 public IUnk Create2(string type, IDictionary_dg context) => default; }
partial class ObjectOriented_DG { public unsafe ObjectOriented_DG(IUnknown* p) : base(p) { }
 public IFrame_dg GetLocation() => default; }
partial class Object_DG { public unsafe Object_DG(IUnknown* p) : base(p) { }
 public bool IsSameInstance(IObject_dg obj) => default;
 public int IsSame(IObject_dg obj, IDictionary_dg filterOrNull) => default;
 public int GetHash() => default;
 public void Copy(IObject_dg obj, IDictionary_dg filterOrNull) { }
 public IObject_dg Clone() => default;
 public bool Execute(string operation, IDictionary_dg context) => default; }
partial class PartialBezierProps_DG { public unsafe PartialBezierProps_DG(IUnknown* p) : base(p) { }
 public int GetDegree() => default;
 public void SetDegree(int degree) { }
 public int GetPoleCount() => default;
 public bool IsClosed() => default;
 public void Reverse() { } }
partial class PartialSplineProps_DG { public unsafe PartialSplineProps_DG(IUnknown* p) : base(p) { }
 public int GetDegree() => default;
 public void SetDegree(int degree) { }
 public int GetKnotCount() => default;
 public double GetKnot(int index) => default;
 public IArrayDouble_dg GetKnots() => default;
 public void SetKnot(int index, double knot) { }
 public void SetKnot1(int index, double knot, int multiplicity) { }
 public void SetKnots(IArrayDouble_dg knots) { }
 public int GetMultiplicity(int indexKnot) => default;
 public IArrayInt_dg GetMultiplicities() => default;
 public void SetMultiplicity(int indexKnot, int multiplicity) { }
 public void SetMultiplicity1(int indexKnot0, int indexKnot1, int multiplicity) { }
 public int GetPoleCount() => default;
 public bool IsClosed() => default;
 public bool IsPeriodic() => default;
 public void SetPeriodic( bool periodic) { }
 public bool IsRational() => default;
 public double GetEndParameter( bool first) => default;
 public void InsertKnot( double u, int multiplicity, double tolerance, bool add ) { }
 public void InsertKnots( IArrayDouble_dg knots, IArrayInt_dg multiplicities, double tolerance, bool add ) { }
 public void RemoveKnot(int index, int multiplicity, double tolerance) { }
 public void Reverse() { }
 public void SetRange(double min, double max) { }
 public void SetOrigin(int indexKnot) { }
 public int GetEndKnotIndex( bool first) => default;
 public IArrayDouble_dg GetKnotSequence() => default;
 public int GetKnotDistributionType() => default;
 public void FindParameter(double u, double tolerance, ref int i0, ref int i1, bool withKnotRepetition) { } }
partial class PathCollisionDetector_DG { public unsafe PathCollisionDetector_DG(IUnknown* p) : base(p) { }
 public void AddObject(IEntity_dg entity, IMove_dg movement, bool includeChildren) { }
 public IKinematicSet_dg GetKinematicSet() => default;
 /// <summary>
 /// Detect gives 0 and GetCollidedObjects answers false, so no collision is ever reported, unlike
 /// the kernel's detector.
 /// </summary>
 public double Detect( PathDetectorContext_dg context ) => default;
 public bool GetCollidedObjects( ref IEntity_dg object0, ref IEntity_dg object1 ) => default;
 public IEntityArray_dg GetCollidedObjectsEx() => default;
 public IEntityArray_dg GetCollisionCounterparts(IEntity_dg entity) => default; }
partial class Pick_DG { public unsafe Pick_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetEntityAt returns null for every window position, so nothing can be picked, while the kernel
 /// returns the entity under the point.
 /// </summary>
 public IEntity_dg GetEntityAt(int xWnd, int yWnd) => default;
 public IEntity_dg GetEntityAt1(int xWnd, int yWnd, Point_dg point) => default;
 public ISurfacePoint_dg GetSurfacePointAt(int xWnd, int yWnd) => default; }
partial class Plane_DG { public unsafe Plane_DG(IUnknown* p) : base(p) { }
 public Point_dg GetOrigin() => default;
 public void SetOrigin(Point_dg origin) { }
 public Vect_dg GetNormal() => default;
 public void SetNormal(Vect_dg normal) { }
 /// <summary>
 /// Init answers false even for three points not on one line, which define a plane in the kernel.
 /// </summary>
 public bool Init(Point_dg point0, Point_dg point1, Point_dg point2) => default;
 public IFrame_dg GetLocation() => default;
 public void SetLocation(IFrame_dg frame) { }
 public double GetDistance(Point_dg point, Point_dg pointNearestInPlane) => default;
 public int GetPointLocation(Point_dg point, double tolerance) => default;
 public bool GetLineIntersection(ILine_dg line, Point_dg intersection, ref double positionLine) => default;
 public ILine_dg GetPlaneIntersection(IPlane_dg plane) => default;
 public void Mirror(Point_dg point) { }
 public void MirrorVector(Vect_dg vector) { }
 public void MirrorLine(ILine_dg line) { }
 public void Copy(IPlane_dg plane) { }
 public IPlane_dg Clone() => default;
 public Point_dg GetPointProjection(Point_dg point) => default;
 public Vect_dg GetVectorProjection(Vect_dg vector) => default;
 public ILine_dg GetNormalRay() => default; }
partial class PointArray2D_DG { public unsafe PointArray2D_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add, and GetPoint leaves x and y as passed instead of writing the stored
 /// point.
 /// </summary>
 public int GetCount() => default;
 public void SetCount(int count) { }
 public void GetPoint(int index, ref double x, ref double y) { }
 public T2D_dg GetPoint1(int index) => default;
 public void SetPoint(int index, double x, double y) { }
 public void SetPoint1(int index, T2D_dg pt) { }
 public void Add(double x, double y) { }
 public void InsertAt(int indexAt, double x, double y) { }
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public int FindPoint(double x, double y, double tolerance) => default;
 public void Copy(I2DPointArray_dg iArray) { }
 public void Append(I2DPointArray_dg iArray) { }
 public void InsertArrayAt(int indexAt, I2DPointArray_dg iArray) { } }
partial class PointArray_DG { public unsafe PointArray_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add or SetCount, unlike the kernel's point array, which counts its
 /// points.
 /// </summary>
 public int GetCount() => default;
 public void SetCount(int count) { }
 public Point_dg GetPoint(int index) => default;
 public void SetPoint(int index, Point_dg pt) { }
 public void SetPoint1(int index, double x, double y, double z) { }
 public void Add(Point_dg pt) { }
 public void Add1(double x, double y, double z) { }
 public void InsertAt(int indexAt, Point_dg pt) { }
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public int FindPoint(Point_dg pt, double tolerance) => default;
 public void Copy(IPointArray_dg iArray) { }
 public void Append(IPointArray_dg iArray) { }
 public void InsertArrayAt(int indexAt, IPointArray_dg iArray) { } }
partial class PointCloud_DG { public unsafe PointCloud_DG(IUnknown* p) : base(p) { }
 public Box_dg GetAxisAlignedBoundingBox( bool localAxes) => default;
 public IBox_dg GetOrientedBoundingBox(IFrame_dg orientation) => default;
 public IBox_dg GetMinimumOrientedBoundingBox(float tolerance, int performanceVsPrecision ) => default;
 /// <summary>
 /// GetMeanPoint returns the default value; the kernel averages the points, so (0,0,0) and (2,4,6)
 /// give (1,2,3).
 /// </summary>
 public Point_dg GetMeanPoint() => default;
 public void ReduceData( bool leave, int start, int step, int end) { } }
partial class PointMatrix_DG { public unsafe PointMatrix_DG(IUnknown* p) : base(p) { }
 public void GetSize(ref int rows, ref int columns) { }
 public void SetSize(int rows, int columns) { }
 public Point_dg GetPoint(int row, int column) => default;
 public void GetPoint1(int row, int column, ref double x, ref double y, ref double z) { }
 public void SetPoint(int row, int column, Point_dg pt) { }
 public void SetPoint1(int row, int column, double x, double y, double z) { }
 public void Copy(IPointMatrix_dg iArray) { }
 public int GetRows() => default;
 public int GetColumns() => default; }
partial class PointSetGeometry_DG { public unsafe PointSetGeometry_DG(IUnknown* p) : base(p) { }
 public IPointArray_dg GetPoints() => default;
 public bool GetColorPerVertex() => default;
 public void SetColorPerVertex( bool val) { }
 public IPointArray_dg GetColors() => default; }
partial class Polygon3D_DG { public unsafe Polygon3D_DG(IUnknown* p) : base(p) { }
 public IPointArray_dg GetPoints() => default;
 public void SetPoints(IPointArray_dg points) { }
 public int GetPointCount() => default;
 public bool IsClosed() => default;
 public IArrayDouble_dg GetParameters() => default;
 public void SetParameters(IArrayDouble_dg parameters) { } }
partial class Profiles_DG { public unsafe Profiles_DG(IUnknown* p) : base(p) { }
 public IStrip_dg GetProfile(int id) => default;
 public IStrip_dg GetNamedProfile(string paramName) => default; }
partial class RectangleColor_DG { public unsafe RectangleColor_DG(IUnknown* p) : base(p) { }
 public void SetStockStyle(int style, Color_dg color0, Color_dg color1) { }
 public void SetColorCount(int side, int count) { }
 public int GetColorCount(int side) => default;
 public void SetColor(int side, int index, float location, Color_dg color) { }
 public Color_dg GetColor(int side, int index, ref float location) => default; }
partial class RectangularTrimmedSurface_DG { public unsafe RectangularTrimmedSurface_DG(IUnknown* p) : base(p) { }
 public void GetTrimRange( bool u, ref double min, ref double max ) { }
 public void SetTrimRange( bool u, double min, double max ) { }
 public Rectangle_dg GetTrim() => default;
 public void SetTrim(Rectangle_dg ranges) { }
 public IUVSurface_dg GetSurface() => default;
 public void SetSurface(IUVSurface_dg surface) { } }
partial class STLDataContext_DG { public unsafe STLDataContext_DG(IUnknown* p) : base(p) { }
 public bool IsBinary() => default;
 public void SetBinary( bool binary) { }
 public bool IsSeparateObjects() => default;
 public void SetSeparateObjects( bool separate) { }
 public double GetCreaseAngle() => default;
 public void SetCreaseAngle(double radians) { }
 public bool IsBuildTree() => default;
 public void SetBuildTree( bool build) { }
 public int GetAnalysisType() => default;
 public void SetAnalysisType(int type) { } }
partial class Scene_DG { public unsafe Scene_DG(IUnknown* p) : base(p) { }
 public IEntity_dg CreatePresentationEntity(IObject_dg obj, bool addToScene, IDictionary_dg optionsOrNull) => default;
 public void UpdatePresentationEntity(IObject_dg obj, IEntity_dg entity, IDictionary_dg optionsOrNull) { }
 public ISelection_dg GetCurrentItemSet() => default;
 public bool IsLocalFrameVisible(IEntity_dg entity) => default;
 public void ShowLocalFrame(IEntity_dg entity, bool show) { }
 public bool IsVisible(IEntity_dg entity) => default;
 public void Show(IEntity_dg entity, bool show) { } }
partial class SegmentStripGeometry_DG { public unsafe SegmentStripGeometry_DG(IUnknown* p) : base(p) { }
 public IPointSetGeometry_dg GetPointSet() => default;
 public IArrayInt_dg GetIndex() => default; }
partial class Selection_DG { public unsafe Selection_DG(IUnknown* p) : base(p) { }
 public IArray_dg GetSelectedItems() => default;
 public void SetSelected(IObject_dg item, bool selected) { }
 public void ClearSelection() { } }
partial class SetR1_DG { public unsafe SetR1_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// IsEmpty answers false while GetRangeCount gives 0, a pair the kernel's set never reports
 /// together.
 /// </summary>
 public bool IsEmpty() => default;
 public int GetRangeCount() => default;
 public Range_dg GetRange(int index) => default; }
partial class ShapeArray_DG { public unsafe ShapeArray_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add, while the kernel's array counts each added shape.
 /// </summary>
 public int GetCount() => default;
 public IBRepShape_dg GetAt(int index) => default;
 public void SetAt(int index, IBRepShape_dg shape) { }
 public void Add(IBRepShape_dg shape) { }
 public void InsertAt(int indexAt, IBRepShape_dg shape) { }
 public int Find(IBRepShape_dg shape) => default;
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public bool RemoveShape(IBRepShape_dg shape) => default; }
partial class Simplex_DG { public unsafe Simplex_DG(IUnknown* p) : base(p) { }
 public ulong GetVertexPosition(int corner) => default;
 public Vect_dg GetFaceNormal() => default;
 public void GetFaceNormal1(ref double vx, ref double vy, ref double vz) { }
 public Vect_dg GetNormal(int corner) => default;
 public void GetNormal1(int corner, ref double vx, ref double vy, ref double vz) { }
 public int GetNormalIndex(int corner) => default;
 public void SetNormalIndex(int corner, int index) { }
 public IVertexSegment_dg GetEdge(int side) => default;
 public ISimplex_dg GetAdjacentSimplex(int side) => default;
 public bool IsInteriorSimplex() => default; }
partial class SmartLabelManager_DG { public unsafe SmartLabelManager_DG(IUnknown* p) : base(p) { }
 public ILabel_dg GetLabel(int index) => default;
 public void CreateLabelsAutomatic() { }
 public void CreateObjectLabelAutomatic(IEntity_dg @object, bool includeChildren, bool childrenOnly) { }
 public int GetStringSource() => default;
 public void SetStringSource(int type) { }
 public float GetTextToRectangleMargin() => default;
 public void SetTextToRectangleMargin(float textHeightToMarginRatio) { }
 public ILabel_dg AddNewLabel(IEntity_dg parent) => default;
 public ILabel_dg GetLabelCreationTemplate() => default;
 public IContext_dg GetExtendedProperties() => default; }
partial class Sphere_DG { public unsafe Sphere_DG(IUnknown* p) : base(p) { }
 public void Init(Point_dg center, double radius) { }
 public void Init1(IFrame_dg frame, double radius) { }
 public double GetRadius() => default;
 public void SetRadius(double radius) { }
 public Point_dg GetCenter() => default;
 public void SetCenter(Point_dg center) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation(IFrame_dg frame) { }
 /// <summary>
 /// GetArea and GetVolume give 0 for every radius; for radius 1 the kernel's sphere gives 4π ≈
 /// 12.57 and 4π/3 ≈ 4.19.
 /// </summary>
 public double GetArea() => default;
 public double GetVolume() => default;
 public void Copy(ISphere_dg sphere) { }
 public ISphere_dg Clone() => default; }
partial class SpinEffect_DG { public unsafe SpinEffect_DG(IUnknown* p) : base(p) { }
 public void Setup(IEntity_dg objectSpan, IView_dg iView) { }
 public void Begin(int durationMilliSeconds) { }
 public void End(int durationMilliSeconds) { } }
partial class StdShapeRef_DG { public unsafe StdShapeRef_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// Each method leaves its ref entity as passed, where the kernel sets it to the new shape.
 /// </summary>
 public void Cylinder(double baseRadius, double topRadius, double height, ref IEntity_dg cylinder) { }
 public void Disk(double innerRadius, double outerRadius, ref IEntity_dg disk) { }
 public void Sphere(double radius, ref IEntity_dg sphere) { }
 public void Box(double width, double height, double length, ref IEntity_dg box) { }
 public void Torus(double radius, double radiusTube, ref IEntity_dg torus) { }
 public void Triangle(Point_dg pt0, Point_dg pt1, Point_dg pt2, ref IEntity_dg obj) { }
 public void Rectangle(double width, double height, ref IEntity_dg obj) { }
 public void Polygon(Point_dg pt0, Point_dg pt1, Point_dg pt2, Point_dg pt3, ref IEntity_dg obj) { }
 public void Line(Point_dg pt0, Point_dg pt1, ref IEntity_dg obj) { }
 public void LineInf(Point_dg origin, Vect_dg direction, bool ray, ref IEntity_dg obj) { }
 public void Circle(double radius, ref IEntity_dg obj) { }
 public void Arc(double radius, double angle, ref IEntity_dg obj) { }
 public void Ellipse(double a, double b, ref IEntity_dg obj) { } }
partial class StdShape_DG { public unsafe StdShape_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// Each shape method returns null instead of the new entity the kernel creates.
 /// </summary>
 public IEntity_dg Cylinder(double baseRadius, double topRadius, double height) => default;
 public IEntity_dg Disk(double innerRadius, double outerRadius) => default;
 public IEntity_dg Sphere(double radius) => default;
 public IEntity_dg Box(double width, double height, double length) => default;
 public IEntity_dg Torus(double radius, double radiusTube) => default;
 public IEntity_dg Triangle(Point_dg pt0, Point_dg pt1, Point_dg pt2) => default;
 public IEntity_dg Rectangle(double width, double height) => default;
 public IEntity_dg Polygon(Point_dg pt0, Point_dg pt1, Point_dg pt2, Point_dg pt3) => default;
 public IEntity_dg Line(Point_dg pt0, Point_dg pt1) => default;
 public IEntity_dg LineInf(Point_dg origin, Vect_dg direction, bool ray) => default;
 public IEntity_dg Circle(double radius) => default;
 public IEntity_dg Arc(double radius, double angle) => default;
 public IEntity_dg Ellipse(double a, double b) => default; }
partial class Sticky_DG { public unsafe Sticky_DG(IUnknown* p) : base(p) { }
 public void StickTo(IEntity_dg surface) { }
 public void Detach() { }
 /// <summary>
 /// IsAttached answers false even after StickTo, which in the kernel attaches the object.
 /// </summary>
 public bool IsAttached() => default; }
partial class StripTopol_DG { public unsafe StripTopol_DG(IUnknown* p) : base(p) { }
 public void Break(int index) { }
 public void Delete(int index, bool segment) { }
 public void SetType(int index, int eType) { }
 public void CloseLoop() { }
 public void Add(double x, double y, bool tail) { }
 public void DeleteAll() { } }
partial class Strip_DG { public unsafe Strip_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetJointCount stays 0 after Add, unlike the kernel's strip, which counts its joints.
 /// </summary>
 public int GetJointCount() => default;
 public IElement_dg GetElement(int index, bool segment) => default;
 public bool IsClosed() => default;
 public void Break(int index) { }
 public void Delete(int index, bool segment) { }
 public void SetType(int index, int type) { }
 public void CloseLoop() { }
 public void Add(double x, double y, bool tail) { }
 public void Clear() { } }
partial class SurfaceOfRevolution_DG { public unsafe SurfaceOfRevolution_DG(IUnknown* p) : base(p) { }
 public void Init(ICurve_dg generatrix, Line_dg axis) { }
 public ICurve_dg GetGeneratrix() => default;
 public void SetGeneratrix(ICurve_dg generatrix) { }
 public Line_dg GetAxis() => default;
 public void SetAxis(Line_dg axis) { }
 public Point_dg GetOrigin() => default;
 public void SetOrigin(Point_dg origin) { }
 public Vect_dg GetDirection() => default;
 public void SetDirection(Vect_dg direction) { }
 public IFrame_dg GetLocation() => default;
 public ICurve_dg GetUIso(double angle) => default;
 public ICircle_dg GetVIso(double v) => default;
 public Point_dg GetPoint(T2D_dg uv) => default;
 public Vect_dg GetNormal(T2D_dg uv) => default;
 public Vect_dg GetTangent(T2D_dg uv, bool inUDirection) => default;
 public void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v) { }
 public void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv) { }
 public Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv) => default;
 public void Transform(IFrame_dg transform) { }
 public ISurfaceOfRevolution_dg Clone() => default; }
partial class SurfacePointArray_DG { public unsafe SurfacePointArray_DG(IUnknown* p) : base(p) { }
 public int GetCount() => default;
 public ISurfacePoint_dg GetPoint(int i) => default;
 public void Extend(ISurfacePointArray_dg extension) { }
 public void Offset(double offset) { } }
partial class SurfacePoint_DG { public unsafe SurfacePoint_DG(IUnknown* p) : base(p) { }
 public Point_dg GetLocation() => default;
 public IEntity_dg GetEntity() => default;
 public IUnk GetElement() => default;
 public int GetElementDimension() => default;
 public string GetElementType() => default;
 public string GetElementType1(int dim) => default;
 public IUnk GetParentElement(int dim) => default;
 public int GetParentElementCount(int dim) => default;
 public int GetNormalCount() => default;
 public Vect_dg GetNormal(int i) => default;
 public int GetParameter(T2D_dg uv) => default; }
partial class Texture_DG { public unsafe Texture_DG(IUnknown* p) : base(p) { }
 public void Load(string filePath) { }
 /// <summary>
 /// IsLoaded answers false after Load and GetFileName returns null, where the kernel keeps the
 /// loaded file and its name.
 /// </summary>
 public bool IsLoaded() => default;
 public void Unload() { }
 public bool IsEnabled() => default;
 public void SetEnabled( bool enabled) { }
 public bool IsBlend() => default;
 public void SetBlend( bool blend) { }
 public void UseTexture(ITexture_dg texture) { }
 public void LoadFromHandle(ulong hBitmap) { }
 public string GetFileName() => default; }
partial class Torus_DG { public unsafe Torus_DG(IUnknown* p) : base(p) { }
 public void Init(IFrame_dg frame, double majorRadius, double minorRadius) { }
 public double GetMajorRadius() => default;
 public void SetMajorRadius(double radius) { }
 public double GetMinorRadius() => default;
 public void SetMinorRadius(double radius) { }
 public IFrame_dg GetLocation() => default;
 public void SetLocation(IFrame_dg frame) { }
 public ILine_dg GetAxis() => default;
 public void SetAxis(ILine_dg axis) { }
 public Point_dg GetCenter() => default;
 public void SetCenter(Point_dg apex) { }
 public Vect_dg GetDirectionAxis() => default;
 public void SetDirectionAxis(Vect_dg direction) { }
 /// <summary>
 /// GetArea and GetVolume give 0; for major radius 2 and minor radius 1 the kernel's torus gives
 /// 8π² ≈ 78.96 and 4π² ≈ 39.48.
 /// </summary>
 public double GetArea() => default;
 public double GetVolume() => default;
 public void Copy(ITorus_dg torus) { }
 public ITorus_dg Clone() => default; }
partial class TwoDEditor_DG { public unsafe TwoDEditor_DG(IUnknown* p) : base(p) { }
 public void Activate( bool activate) { }
 public void Init() { }
 public IEntity_dg GetEditableObject() => default;
 public void SetEditableObject(IEntity_dg iEditableObject) { }
 public IContext_dg GetContext() => default; }
partial class UVSurface_DG { public unsafe UVSurface_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetSurfaceType gives 0 for every surface, whatever type the kernel would report.
 /// </summary>
 public int GetSurfaceType() => default;
 public void GetParameterRange( bool u, ref double min, ref double max) { }
 public Rectangle_dg GetRanges() => default;
 public bool IsClosed( bool u) => default;
 public bool IsPeriodic( bool u) => default;
 public double GetPeriod( bool u) => default;
 public ICurve_dg GetIsometricCurve( bool u, double parameterAt) => default;
 public Point_dg GetPoint(T2D_dg uv) => default;
 public Vect_dg GetNormal(T2D_dg uv) => default;
 public Vect_dg GetTangent(T2D_dg uv, bool inUDirection) => default;
 public void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v) { }
 public void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv) { }
 public Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv) => default;
 public T2D_dg GetPointUV(Point_dg point) => default;
 public I2DPointArray_dg GetNearestPoints(Point_dg point) => default;
 public ICurve2d_dg GetCurveUV(ICurve_dg curve) => default;
 public ICurve2d_dg GetCurveUV1(ICurve_dg curve, double parameterFrom, double parameterTo) => default;
 public ICurveArray_dg GetSurfaceIntersection(IUVSurface_dg surface) => default;
 public void GetCurveIntersection(ICurve_dg curve, ref IPointArray_dg points, ref IPointArray_dg @params, ref ICurveArray_dg segments, ref I2DPointArray_dg segmentParams) { }
 public ICurve_dg GetCurveProjection(ICurve_dg curve) => default;
 public ICurve2d_dg GetCurveUVProjection(ICurve_dg curve) => default;
 public T2D_dg GetRatiosAt(T2D_dg uv) => default;
 public T2D_dg GetParametersAtRatios(T2D_dg ratios) => default;
 public int GetPointLocation(Point_dg point, double tolerance) => default;
 public int GetCurveLocation(ICurve_dg curve, double tolerance, int algorithm) => default;
 public int GetSurfaceLocation(IUVSurface_dg surface, double tolerance, int algorithm) => default;
 public IFrame_dg GetUVAlignedFrame(T2D_dg uv) => default; }
partial class UserData_DG { public unsafe UserData_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetData gives 0 after SetData and GetLayerName null after SetLayerName, unlike the kernel's
 /// user data, which keeps both.
 /// </summary>
 public long GetData() => default;
 public void SetData(long data) { }
 public string GetLayerName() => default;
 public void SetLayerName(string name) { } }
partial class VertexSegment_DG { public unsafe VertexSegment_DG(IUnknown* p) : base(p) { }
 public IVertex_dg GetEnd(int end) => default;
 public ISimplex_dg GetAdjacentSimplex(int side) => default;
 public bool IsInterior() => default; }
partial class Vertex_DG { public unsafe Vertex_DG(IUnknown* p) : base(p) { }
 public Point_dg GetPosition() => default;
 public void SetPosition(Point_dg pt) { }
 public void GetPosition1(ref double x, ref double y, ref double z) { }
 public void SetPosition1(double x, double y, double z) { }
 public int GetNormalCount() => default;
 public void SetNormalCount(int count) { }
 public Vect_dg GetNormal(int which) => default;
 public Vect_dg SetNormal(int which) => default;
 public void GetNormal1(int which, ref double vx, ref double vy, ref double vz) { }
 public void SetNormal1(int which, double vx, double vy, double vz) { }
 public int GetStarElementCount(int elementType) => default;
 public IVertex_dg GetStarVertex(int i) => default;
 public IVertexSegment_dg GetStarSegment(int i) => default;
 public ISimplex_dg GetStarSimplex(int i) => default;
 public bool IsInteriorVertex() => default;
 public IVertexSegment_dg GetLinkingSegment(IVertex_dg vertex) => default;
 public int FindStarVertex(IVertex_dg vertex) => default;
 public int FindStarSegment(IVertexSegment_dg segment) => default;
 public int FindStarSimplex(ISimplex_dg simplex) => default; }
partial class ViewPointArray_DG { public unsafe ViewPointArray_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// GetCount stays 0 after Add, and GetAt returns null instead of the named view point the kernel
 /// holds.
 /// </summary>
 public int GetCount() => default;
 public void SetCount(int count) { }
 public IViewPoint_dg GetAt(int index) => default;
 public void RemoveAt(int index) { }
 public void RemoveAll() { }
 public void Add(string name) { }
 public int GetDefault() => default;
 public void SetDefault(int index) { } }
partial class ViewPoint_DG { public unsafe ViewPoint_DG(IUnknown* p) : base(p) { }
 public void Store() { }
 public void SetCurrent() { }
 public void SetCurrent1(int transitionMilliseconds) { }
 public void GetViewVolumeDimensions(ref double sx, ref double sy, ref double sz) { }
 public void SetViewVolumeDimensions(double sx, double sy) { } }
partial class View_DG { public unsafe View_DG(IUnknown* p) : base(p) { }
 public void Update() { }
 public void Reset( bool redraw, bool includeOrientation) { }
 public void ShowHideAll( bool show) { }
 public void GoTo(IEntity_dg entity) { }
 public void LookAt(Point_dg point, Vect_dg directionUp) { }
 /// <summary>
 /// GetModel returns null even for a view showing a model, where the kernel returns that model.
 /// </summary>
 public IModel_dg GetModel() => default;
 public bool IsVisibleGlobalAxes() => default;
 public void ShowGlobalAxes( bool show) { }
 public void GetBackColor(ref float red, ref float green, ref float blue, ref float alpha) { }
 public void SetBackColor(float red, float green, float blue, float alpha) { }
 public int GetRenderType() => default;
 public void SetRenderType(int type) { }
 public int GetViewType() => default;
 public void SetViewType(int type) { }
 public int GetViewMode() => default;
 public void SetViewMode(int mode) { }
 public int GetAutoViewMode() => default;
 public void SetAutoViewMode(int mode) { }
 public int GetProjectionType() => default;
 public void SetProjectionType(int type) { }
 public bool GetBoolAttribute(int attribute) => default;
 public void SetBoolAttribute(int attribute, bool val) { }
 public void Translate(double vx, double vy, double vz) { }
 public void Rotate(double angle, double vx, double vy, double vz) { }
 public void Zoom(double scale) { }
 public void ZoomEx(double scale, double centerx, double centery, double centerz) { }
 public IFrame_dg GetEyeFrame() => default;
 public Box_dg GetViewingVolume() => default;
 public void SetViewingVolume(Box_dg box) { }
 /// <summary>
 /// ScreenTo3D and ScreenTo3DEx return the default value instead of the point under the window
 /// position.
 /// </summary>
 public Point_dg ScreenTo3D(int xWnd, int yWnd) => default;
 public Point_dg ScreenTo3DEx(int xWnd, int yWnd, double dist) => default;
 public PairInt_dg ProjectToScreen(Point_dg point3D) => default;
 public void ScreenToEyeFrame(int xWnd, int yWnd, ref double x, ref double y) { }
 public double GetPixelSize() => default;
 public PairInt_dg GetWindowSize() => default;
 public IContext_dg GetContext() => default;
 public IScene_dg GetScene() => default;
 public ILighting_dg GetLighting() => default;
 public IDictionary_dg GetExtendedProperties() => default;
 public void LookAtEntity(IEntity_dg entity, Vect_dg directionUp) { }
 public void LookAtEntities(IEntityArray_dg entities, Vect_dg directionUp) { } }
partial class VirtualView_DG { public unsafe VirtualView_DG(IUnknown* p) : base(p) { }
 /// <summary>
 /// Create returns null instead of a bitmap of the model, and Render draws nothing, unlike the
 /// kernel's virtual view.
 /// </summary>
 public IBitmap_dg Create(IModel_dg model, PairInt_dg size) => default;
 public void Render() { }
 public void Destroy() { } }
partial class WireArrayToSurfaceBuilder_DG { public unsafe WireArrayToSurfaceBuilder_DG(IUnknown* p) : base(p) { }
 public void Init( bool ruled, double precision) { }
 public void AddWire(IBRepWire_dg wire) { }
 /// <summary>
 /// Build returns null rather than the surface or solid the kernel builds from the added wires.
 /// </summary>
 public IBRepShape_dg Build( bool solid) => default; }
}
