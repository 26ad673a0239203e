/*
 * Declares the contracts and enumerations shared across ELBEZO's geometry, mesh, rendering and
 * view layers, and holds no implementation of its own. Every interface here derives from IUnk, so
 * any object can be passed around as IUnk and asked through Query, by type-name string, for
 * another interface. Several contracts offer an Init method that takes construction data in one
 * call, alongside settable properties for the same data. The enums supply the location, type and
 * mode codes that these interfaces take and return, such as the location codes returned by
 * IUVSurface_DG.
 */
namespace ELBEZO
{
/// <summary>
/// The generatrix and axis can be set one at a time through properties or together through Init;
/// Transform changes the surface in place, while Clone returns a separate object.
/// </summary>
public interface ISurfaceOfRevolution_DG : IUnk
{
  ICurve_DG Generatrix { get;
    set; }
  LineDg Axis { get;
    set; }
  PointDg Origin { get;
    set; }
  VectDg Direction { get;
    set; }
  void Init(ICurve_DG generatrix, LineDg axis);
  IFrame_DG GetLocation();
  ICurve_DG GetUIso(double angle);
  ICircle_DG GetVIso(double v);
  PointDg GetPoint(T2DDg uv);
  VectDg GetNormal(T2DDg uv);
  VectDg GetTangent(T2DDg uv, bool inUDirection);
  void GetJet(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v);
  /// <summary>
  /// Second overload of GetJet: it adds the second partial derivatives along u and v, and the mixed
  /// one in d2uv, to the point and first derivatives that the shorter overload returns.
  /// </summary>
  void GetJet(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv);
  /// <summary>
  /// Nu and Nv give the derivative order along each parameter, so it reaches orders that the fixed
  /// GetJet overloads don't cover.
  /// </summary>
  VectDg GetJetN(T2DDg uv, int Nu, int Nv);
  void Transform(IFrame_DG transform);
  ISurfaceOfRevolution_DG Clone();
}
/// <summary>
/// Count is read-only; Extend appends another array of the same interface, and Offset takes a
/// single distance for the whole array.
/// </summary>
public interface ISurfacePointArray_DG : IUnk
{
  int Count { get; }
  ISurfacePoint_DG GetPoint(int i);
  void Extend(ISurfacePointArray_DG extension);
  void Offset(double offset);
}
public interface ISurfacePoint_DG : IUnk
{
  PointDg GetLocation();
  IEntity_DG GetEntity();
  IUnk GetElement();
  EDim_DG GetElementDimension();
  string GetElementType();
  string GetElementType(EDim_DG dim);
  IUnk GetParentElement(EDim_DG dim);
  int GetParentElementCount(EDim_DG dim);
  int GetNormalCount();
  VectDg GetNormal(int i);
  /// <summary>
  /// Both the returned dimension and the uv written through the out parameter belong to the result,
  /// so callers read both.
  /// </summary>
  EDim_DG GetParameter(out T2DDg uv);
}
public interface ITechnology_DG : IUnk
{
  string GetTechnologyName();
}
public interface ITexture_DG : IUnk
{
  bool Enabled { get;
    set; }
  bool Blend { get;
    set; }
  void Load(string filePath);
  bool IsLoaded();
  void Unload();
  void UseTexture(ITexture_DG texture);
  void LoadFromHandle(ulong hBitmap);
  string GetFileName();
}
public interface ITorus_DG : IUnk
{
  double MajorRadius { get;
    set; }
  double MinorRadius { get;
    set; }
  IFrame_DG Location { get;
    set; }
  ILine_DG Axis { get;
    set; }
  PointDg Center { get;
    set; }
  VectDg DirectionAxis { get;
    set; }
  void Init(IFrame_DG frame, double majorRadius, double minorRadius);
  double GetArea();
  double GetVolume();
  void Copy(ITorus_DG torus);
  ITorus_DG Clone();
}
/// <summary>
/// The bool u parameter in GetParameterRange, IsClosed, IsPeriodic, GetPeriod and GetIsometricCurve
/// picks which parameter direction is queried, true for U and false for V.
/// </summary>
public interface IUVSurface_DG : IUnk
{
  ESurfaceType_DG GetSurfaceType();
  void GetParameterRange(bool u, out double min, out double max);
  RectangleDg GetRanges();
  bool IsClosed(bool u);
  bool IsPeriodic(bool u);
  double GetPeriod(bool u);
  ICurve_DG GetIsometricCurve(bool u, double parameterAt);
  PointDg GetPoint(T2DDg uv);
  VectDg GetNormal(T2DDg uv);
  VectDg GetTangent(T2DDg uv, bool inUDirection);
  void GetJet1(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v);
  void GetJet2(T2DDg uv, out PointDg point, out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv);
  VectDg GetJetN(T2DDg uv, int Nu, int Nv);
  T2DDg GetPointUV(PointDg point);
  I2DPointArray_DG GetNearestPoints(PointDg point);
  ICurve2d_DG GetCurveUV(ICurve_DG curve);
  ICurve2d_DG GetCurveUV(ICurve_DG curve, double parameterFrom, double parameterTo);
  ICurveArray_DG GetSurfaceIntersection(IUVSurface_DG surface);
  /// <summary>
  /// Returns its results only through four out parameters, so the caller supplies no arrays and
  /// reads each one after the call.
  /// </summary>
  void GetCurveIntersection(ICurve_DG curve, out IPointArray_DG points, out IPointArray_DG pars, out ICurveArray_DG segments, out I2DPointArray_DG segmentParams);
  ICurve_DG GetCurveProjection(ICurve_DG curve);
  ICurve2d_DG GetCurveUVProjection(ICurve_DG curve);
  T2DDg GetRatiosAt(T2DDg uv);
  T2DDg GetParametersAtRatios(T2DDg ratios);
  PointVsSurfaceLocation_DG GetPointLocation(PointDg point);
  /// <summary>
  /// Overload with an explicit tolerance; the one-argument form above takes none.
  /// </summary>
  PointVsSurfaceLocation_DG GetPointLocation(PointDg point, double tolerance);
  CurveVsSurfaceLocation_DG GetCurveLocation(ICurve_DG curve, double tolerance, int algorithm);
  SurfaceVsSurfaceLocation_DG GetSurfaceLocation(IUVSurface_DG surface, double tolerance, int algorithm);
  IFrame_DG GetUVAlignedFrame(T2DDg uv);
}
/// <summary>
/// Root of every interface in this file; Query takes a type name as a string and returns the
/// matching interface as another IUnk.
/// </summary>
public interface IUnk
{
  IUnk Query(string typeName);
}
public interface IUserData_DG : IUnk
{
  long Data { get;
    set; }
  string LayerName { get;
    set; }
}
public interface IVertexSegment_DG : IUnk
{
  IVertex_DG GetEnd(int end);
  ISimplex_DG GetAdjacentSimplex(int side);
  bool IsInterior();
}
public interface IVertex_DG : IUnk
{
  PointDg Position { get;
    set; }
  int NormalCount { get;
    set; }
  /// <summary>
  /// Position is also available split into three doubles here and in SetPosition, for callers that
  /// don't use PointDg.
  /// </summary>
  void GetPosition(out double x, out double y, out double z);
  void SetPosition(double x, double y, double z);
  VectDg GetNormal(int which);
  VectDg SetNormal(int which);
  void GetNormal(int which, out double vx, out double vy, out double vz);
  void SetNormal(int which, double vx, double vy, double vz);
  /// <summary>
  /// The element type picks which star count is returned, matching the three GetStar accessors for
  /// vertices, segments and simplices.
  /// </summary>
  int GetStarElementCount(MeshElementType_DG elementType);
  IVertex_DG GetStarVertex(int i);
  IVertexSegment_DG GetStarSegment(int i);
  ISimplex_DG GetStarSimplex(int i);
  bool IsInteriorVertex();
  IVertexSegment_DG GetLinkingSegment(IVertex_DG vertex);
  int FindStarVertex(IVertex_DG vertex);
  int FindStarSegment(IVertexSegment_DG segment);
  int FindStarSimplex(ISimplex_DG simplex);
}
public interface IViewPointArray_DG : IUnk
{
  /// <summary>
  /// Count has a setter as well as a getter, and Default is an int, not a view point.
  /// </summary>
  int Count { get;
    set; }
  int Default { get;
    set; }
  IViewPoint_DG GetAt(int index);
  void RemoveAt(int index);
  void RemoveAll();
  void Add(string name);
}
public interface IViewPoint_DG : IUnk
{
  void Store();
  void SetCurrent();
  /// <summary>
  /// Overload that takes a transition time in milliseconds; the parameterless form above takes
  /// none.
  /// </summary>
  void SetCurrent(int transitionMilliseconds);
  void GetViewVolumeDimensions(out double sx, out double sy, out double sz);
  void SetViewVolumeDimensions(double sx, double sy);
}
public interface IView_DG : IUnk
{
  bool GlobalAxes { get;
    set; }
  System.Drawing.Color BackColor { get;
    set; }
  RenderType_DG RenderType { get;
    set; }
  ViewType_DG ViewType { get;
    set; }
  ViewMode_DG ViewMode { get;
    set; }
  ViewMode_DG AutoViewMode { get;
    set; }
  ProjectionType_DG ProjectionType { get;
    set; }
  BoxDg ViewingVolume { get;
    set; }
  void Update();
  /// <summary>
  /// The two-argument overload adds includeOrientation alongside the redraw flag.
  /// </summary>
  void Reset(bool redraw);
  void Reset(bool redraw, bool includeOrientation);
  void ShowHideAll(bool show);
  void GoTo(IEntity_DG entity);
  void LookAt(PointDg point, VectDg directionUp);
  IModel_DG GetModel();
  bool GetBoolAttribute(ViewBoolAttribute_DG attribute);
  void SetBoolAttribute(ViewBoolAttribute_DG attribute, bool val);
  void Translate(double vx, double vy, double vz);
  void Rotate(double angle, double vx, double vy, double vz);
  void Zoom(double scale);
  void ZoomEx(double scale, double centerx, double centery, double centerz);
  IFrame_DG GetEyeFrame();
  PointDg ScreenTo3D(int xWnd, int yWnd);
  /// <summary>
  /// Same screen-pixel input as ScreenTo3D, plus a distance argument.
  /// </summary>
  PointDg ScreenTo3DEx(int xWnd, int yWnd, double dist);
  PairIntDg ProjectToScreen(PointDg point3D);
  void ScreenToEyeFrame(int xWnd, int yWnd, out double x, out double y);
  double GetPixelSize();
  PairIntDg GetWindowSize();
  IContext_DG GetContext();
  IScene_DG GetScene();
  ILighting_DG GetLighting();
  IDictionary_DG GetExtendedProperties();
  void LookAtEntity(IEntity_DG entity, VectDg directionUp);
  void LookAtEntities(IEntityArray_DG entities, VectDg directionUp);
}
public interface IVirtualView_DG : IUnk
{
  /// <summary>
  /// Create takes the model and a pixel size and returns a bitmap, while Render and Destroy take no
  /// arguments.
  /// </summary>
  IBitmap_DG Create(IModel_DG model, PairIntDg size);
  void Render();
  void Destroy();
}
public interface IWireArrayToSurfaceBuilder_DG : IUnk
{
  void Init(bool ruled, double precision);
  void AddWire(IBRepWire_DG wire);
  /// <summary>
  /// The solid flag is passed only at Build, after Init has set ruled and precision and the wires
  /// have been added.
  /// </summary>
  IBRepShape_DG Build(bool solid);
}
public enum JoinType_DG : int
{
  Arc = 0,
  Tangent = 1,
  Intersection = 2,
}
public enum LightComponent_DG : int
{
  Ambient = 0,
  Diffuse = 1,
  Specular = 2,
  Shininess = 3,
  WireFrame = 4,
}
public enum LightPositioningType_DG : int
{
  Automatic = 0,
  Manual = 1,
}
public enum LightSourceType_DG : int
{
  Directional = 0,
  Point = 1,
}
public enum LineVsLine2dLocation_DG : int
{
  Unknown = 0,
  Intersection = 1,
  Parallel = 2,
  Left = 3,
  Right = 4,
  Coinside = 5,
  Before = 6,
  After = 7,
  Identical = 8,
}
public enum LineVsLineLocation_DG : int
{
  Unknown = 0,
  General = 1,
  Intersection = 2,
  Collinear = 3,
  Coinside = 4,
  Identical = 5,
}
/// <summary>
/// count equals the number of commands above it (0 to 26), so it can size an array indexed by
/// command or bound a loop over all commands.
/// </summary>
public enum MenuCommand : int
{
  renderSurface = 0,
  renderWireFrame = 1,
  showGlobalFrame = 2,
  launchModelExplorer = 3,
  saveModelAs = 4,
  launchFullScreen = 5,
  showNormals = 6,
  launchGridOptions = 7,
  viewReset = 8,
  viewResetOrientation = 9,
  viewFit = 10,
  launchBirdsEyeView = 11,
  viewPerspective = 12,
  selectVertices = 13,
  selectEdges = 14,
  selectFaces = 15,
  selectEntities = 16,
  editModify = 17,
  editNewOverlay = 18,
  measurementsAddDistance = 19,
  measurementsAddPoint = 20,
  measurementsAddAngle = 21,
  measurementsModify = 22,
  measurementsDelete = 23,
  measurementsDeleteAll = 24,
  measurementsStyleTransient = 25,
  measurementsStylePersistent = 26,
  count = 27,
}
public enum MeshElementType_DG : int
{
  Vertex = 0,
  Segment = 1,
  Simplex = 2,
}
/// <summary>
/// The values are powers of two, but without [Flags] a combined value such as NormalsMedium |
/// NormalsFull (6) prints as "6" from ToString.
/// </summary>
public enum MeshModsAction : int
{
  None = 0,
  NormalsFastApprox = 1,
  NormalsMedium = 2,
  NormalsFull = 4,
  NormalsAuto = 8,
}
public enum MeshRefineType_DG : int
{
  Flat = 0,
  Butterfly = 1,
  Loop = 2,
  Catmull = 3,
  ONE_QUAD_X_EDGE = 4,
}
public enum MeshSmoothType_DG : int
{
  Laplacian = 0,
}
public enum ModelEntity_DG : int
{
  Unknown = 0,
  Object = 1,
  Model = 2,
}
/// <summary>
/// Marked [Flags], so buttons and modifier keys combine bitwise: MK_LBUTTON | MK_CONTROL is 9, and
/// a single flag is tested with &amp; or HasFlag.
/// </summary>
[System.Flags]
public enum MouseEventFlags : int
{
  MK_LBUTTON = 1,
  MK_RBUTTON = 2,
  MK_SHIFT = 4,
  MK_CONTROL = 8,
}
public enum MoveParametrisationType_DG : int
{
  Strip = 0,
  ArcSpline = 1,
  Unknown = 2,
}
public enum PointVs2dCurveLocation_DG : int
{
  Unknown = 0,
  Outside = 1,
  Left = 2,
  Right = 3,
  Inside = 4,
  FirstEnd = 5,
  LastEnd = 6,
  Internal = 7,
}
/// <summary>
/// Last shares the value 5 with Origin, so the two can't be told apart at run time, and ToString on
/// 5 may give either name.
/// </summary>
public enum PointVs2dLineLocation_DG : int
{
  Unknown = 0,
  Outside = 1,
  Left = 2,
  Right = 3,
  Inside = 4,
  Origin = 5,
  Before = 6,
  After = 7,
  Last = 5,
}
public enum PointVsCurveLocation_DG : int
{
  Unknown = 0,
  Outside = 1,
  FirstEnd = 2,
  LastEnd = 3,
  Internal = 4,
}
/// <summary>
/// OnLine and Coinside share the value 3, and Origin is 0, so a default-initialised value reads as
/// Origin.
/// </summary>
public enum PointVsLineLocation_DG : int
{
  Origin = 0,
  OnLineBefore = 1,
  OnLineAfter = 2,
  OnLine = 3,
  Coinside = 3,
  Outside = 4,
  OutsideInPlane = 5,
  OutsideNegativeSemiSpace = 6,
  OutsidePositiveSemiSpace = 7,
}
public enum PointVsSimplexLocation_DG : int
{
  Unknown = 0,
  Inside = 1,
  Edge = 2,
  Vertex = 3,
  OutsideInPlane = 4,
  NotInPlane = 5,
}
public enum PointVsSolidLocation_DG : int
{
  Unknown = 0,
  Open = 1,
  Vertex = 2,
  Edge = 3,
  Face = 4,
  Surface = 5,
  Inside = 6,
  Outside = 7,
}
public enum PointVsSurfaceLocation_DG : int
{
  Unknown = 0,
  UnknownOutside = 1,
  NegativeSide = 2,
  PositiveSide = 3,
  Surface = 4,
}
public enum ProjectionType_DG : int
{
  Orthographic = 0,
  Perspective = 1,
}
public enum RangeLocation : int
{
  Unknown = 0,
  Interval = 1,
  FirstEnd = 2,
  LastEnd = 3,
  Inside = 4,
  Outside = 5,
  Before = 6,
  After = 7,
}
/// <summary>
/// The corners are numbered in a cycle around the rectangle, starting at bottomLeft (0) and ending
/// at topLeft (3).
/// </summary>
public enum RectangleCorner : int
{
  bottomLeft = 0,
  bottomRight = 1,
  topRight = 2,
  topLeft = 3,
}
public enum RectangleLocation : int
{
  Unknown = 0,
  Open = 1,
  Edge = 2,
  Corner = 3,
  Inside = 4,
  Outside = 5,
}
/// <summary>
/// By name, side i lies between corner i and corner (i + 1) % 4 of RectangleCorner; for example,
/// right (1) lies between bottomRight (1) and topRight (2).
/// </summary>
public enum RectangleSide : int
{
  bottom = 0,
  right = 1,
  top = 2,
  left = 3,
}
public enum RenderType_DG : int
{
  Unknown = 0,
  Solid = 1,
  WireFrame = 2,
}
public enum STLAnalysisType_DG : int
{
  Auto = 0,
  Perform = 1,
  Skip = 2,
}
/// <summary>
/// Numbering starts at 1, so default(SegmentType_DG) is 0, a value with no name here.
/// </summary>
public enum SegmentType_DG : int
{
  Line = 1,
  Arc = 2,
}
public enum SelectionItemType_DG : int
{
  BRepVertex = 0,
  BRepEdge = 1,
  BRepFace = 2,
  Entity = 3,
  MeshVertex = 4,
  MeshSegment = 5,
  MeshSimplex = 6,
  Unknown = 7,
}
/// <summary>
/// Unknown is 9, not 0, so a default-initialised value reads as Compound.
/// </summary>
public enum ShapeType_DG : int
{
  Compound = 0,
  Compsolid = 1,
  Solid = 2,
  Shell = 3,
  Face = 4,
  Wire = 5,
  Edge = 6,
  Vertex = 7,
  Shape = 8,
  Unknown = 9,
}
public enum StringSource_DG : int
{
  Unknown = 0,
  ObjectName = 1,
  LayerName = 2,
  Template = 3,
}
/// <summary>
/// Values run from the negative side, through contact, Intersection and Coinside, to the positive
/// side, so the numeric order follows that ordering.
/// </summary>
public enum SurfaceVsSurfaceLocation_DG : int
{
  Unknown = 0,
  UnknownOutside = 1,
  NegativeSide = 2,
  NegativeSideContact = 3,
  Intersection = 4,
  Coinside = 5,
  PositiveSideContact = 6,
  PositiveSide = 7,
}
/// <summary>
/// Unknown is -1, so False (0) is the default value; casting a bool converted to 0 or 1 lands on
/// False or True.
/// </summary>
public enum ThreeState_DG : int
{
  Unknown = -1,
  False = 0,
  True = 1,
}
public enum ViewBoolAttribute_DG : int
{
  Unknown = 0,
  ShowNormals = 1,
  EnableSurfaceHighLighting = 2,
  EnablePan = 3,
  EnableZoom = 4,
  EnableRotate = 5,
}
public enum ViewFrame_DG : int
{
  Global = 0,
  Eye = 1,
}
public enum ViewMode_DG : int
{
  Unknown = 0,
  View = 1,
  Modify = 2,
}
/// <summary>
/// The values are powers of two with no [Flags] attribute and no 0 member, so
/// default(ViewNavigationType_DG) has no name.
/// </summary>
public enum ViewNavigationType_DG : int
{
  Pan = 1,
  Zoom = 2,
  Rotate = 4,
}
/// <summary>
/// The values 2 and 3 match the dimension counts in their names; 0 is unnamed, so a
/// default-initialised value is neither.
/// </summary>
public enum ViewType_DG : int
{
  e2D = 2,
  e3D = 3,
}
}
