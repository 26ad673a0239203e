/*
 * Declares managed interfaces for geometry, mesh, scene, view, texture and labeling objects, each
 * extending IUnk, plus three callback delegate types. No member has a body, so the file fixes only
 * signatures and how arguments cross to unmanaged code, and all behavior belongs to the
 * implementing classes. Every bool parameter and result in the interfaces is marked to marshal as
 * one byte. Several calls return results through ref arguments instead of return values, and many
 * return other interfaces from this file, so callers move between objects by following those
 * return types.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor {
#region Interfaces

/// <summary>
/// Holds options as Is/Get and Set pairs: three flags, a double crease angle and an int analysis
/// type.
/// </summary>
public interface ISTLDataContext_dg : IUnk {

   /// <summary>
   /// UnmanagedType.U1 makes this bool cross the interop boundary as a single byte instead of the
   /// wider default form, so the unmanaged side must use a one-byte bool to match.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   bool IsBinary();

   void SetBinary([MarshalAs(UnmanagedType.U1)] bool binary);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsSeparateObjects();

   void SetSeparateObjects([MarshalAs(UnmanagedType.U1)] bool separate);

   double GetCreaseAngle();

   void SetCreaseAngle(double radians);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsBuildTree();

   void SetBuildTree([MarshalAs(UnmanagedType.U1)] bool build);

   /// <summary>
   /// The analysis type crosses as a bare int, so nothing in this signature limits which values a
   /// caller may pass.
   /// </summary>
   int GetAnalysisType();

   void SetAnalysisType(int type);
};

public interface IScene_dg : IUnk {

   /// <summary>
   /// Returns the entity built from obj. UpdatePresentationEntity takes that object and entity back
   /// as a pair, so a caller that wants to refresh the presentation later must keep both
   /// references.
   /// </summary>
   IEntity_dg CreatePresentationEntity(IObject_dg obj, [MarshalAs(UnmanagedType.U1)] bool addToScene, IDictionary_dg optionsOrNull);

   void UpdatePresentationEntity(IObject_dg obj, IEntity_dg entity, IDictionary_dg optionsOrNull);

   /// <summary>
   /// The current item set comes back as an ISelection_dg, the interface declared below for
   /// listing, setting and clearing selected items.
   /// </summary>
   ISelection_dg GetCurrentItemSet();

   /// <summary>
   /// Visibility of an entity and of its local frame are separate queries and setters, each taking
   /// the entity to act on.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   bool IsLocalFrameVisible(IEntity_dg entity);

   void ShowLocalFrame(IEntity_dg entity, [MarshalAs(UnmanagedType.U1)] bool show);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsVisible(IEntity_dg entity);

   void Show(IEntity_dg entity, [MarshalAs(UnmanagedType.U1)] bool show);
};

public interface ISegmentStripGeometry_dg : IUnk {

   /// <summary>
   /// The strip is exposed as two separate objects, a point set and an int index array, and a
   /// caller reads both to relate indices to points.
   /// </summary>
   IPointSetGeometry_dg GetPointSet();

   IArrayInt_dg GetIndex();
};

public interface ISelection_dg : IUnk {

   IArray_dg GetSelectedItems();

   void SetSelected(IObject_dg item, [MarshalAs(UnmanagedType.U1)] bool selected);

   void ClearSelection();
};

/// <summary>
/// Ranges are reached by count and position: GetRangeCount gives the count and GetRange takes an
/// int index. IsEmpty is a separate query.
/// </summary>
public interface ISetR1_dg : IUnk {

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsEmpty();

   int GetRangeCount();

   Range_dg GetRange(int index);
};

/// <summary>
/// Shapes can be removed by position with RemoveAt or by reference with RemoveShape, which reports
/// its outcome through a bool. Find returns the position as an int.
/// </summary>
public interface IShapeArray_dg : IUnk {

   int GetCount();

   IBRepShape_dg GetAt(int index);

   void SetAt(int index, IBRepShape_dg shape);

   void Add(IBRepShape_dg shape);

   void InsertAt(int indexAt, IBRepShape_dg shape);

   int Find(IBRepShape_dg shape);

   void RemoveAt(int index);

   void RemoveAll();

   [return: MarshalAs(UnmanagedType.U1)]
   bool RemoveShape(IBRepShape_dg shape);
};

/// <summary>
/// Members select parts by int: corner for vertex data and normals, side for edges and neighbors.
/// GetEdge returns an IVertexSegment_dg and GetAdjacentSimplex another ISimplex_dg, and those
/// interfaces return simplices in turn, so a mesh can be walked across ISimplex_dg,
/// IVertexSegment_dg and IVertex_dg.
/// </summary>
public interface ISimplex_dg : IUnk {

   /// <summary>
   /// The vertex position comes back as a ulong rather than as a Point_dg.
   /// </summary>
   ulong GetVertexPosition(int corner);

   Vect_dg GetFaceNormal();

   /// <summary>
   /// Gives the three components through ref doubles instead of returning a Vect_dg. Because they
   /// are ref and not out, C# requires the caller's variables to be assigned before the call.
   /// </summary>
   void GetFaceNormal1(ref double vx, ref double vy, ref double vz);

   Vect_dg GetNormal(int corner);

   void GetNormal1(int corner, ref double vx, ref double vy, ref double vz);

   /// <summary>
   /// The normal index per corner has a getter and a setter, both keyed by the same corner int.
   /// </summary>
   int GetNormalIndex(int corner);

   void SetNormalIndex(int corner, int index);

   IVertexSegment_dg GetEdge(int side);

   ISimplex_dg GetAdjacentSimplex(int side);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsInteriorSimplex();
};

public interface ISmartLabelManager_dg : IUnk {

   ILabel_dg GetLabel(int index);

   void CreateLabelsAutomatic();

   /// <summary>
   /// The @ prefix lets the C# keyword object serve as a parameter name; it is an ordinary
   /// IEntity_dg parameter.
   /// </summary>
   void CreateObjectLabelAutomatic(IEntity_dg @object, [MarshalAs(UnmanagedType.U1)] bool includeChildren, [MarshalAs(UnmanagedType.U1)] bool childrenOnly);

   int GetStringSource();

   void SetStringSource(int type);

   /// <summary>
   /// The margin is a float, unlike the doubles used by the geometry interfaces in this file.
   /// </summary>
   float GetTextToRectangleMargin();

   void SetTextToRectangleMargin(float textHeightToMarginRatio);

   ILabel_dg AddNewLabel(IEntity_dg parent);

   ILabel_dg GetLabelCreationTemplate();

   IContext_dg GetExtendedProperties();
};

public interface ISphere_dg : IUnk {

   void Init(Point_dg center, double radius);

   void Init1(IFrame_dg frame, double radius);

   double GetRadius();

   void SetRadius(double radius);

   Point_dg GetCenter();

   void SetCenter(Point_dg center);

   IFrame_dg GetLocation();

   void SetLocation(IFrame_dg frame);

   double GetArea();

   double GetVolume();

   void Copy(ISphere_dg sphere);

   ISphere_dg Clone();
};

/// <summary>
/// Setup takes the entity and view to act on. Begin and End each take a duration as an int number
/// of milliseconds.
/// </summary>
public interface ISpinEffect_dg : IUnk {

   void Setup(IEntity_dg objectSpan, IView_dg iView);

   void Begin(int durationMilliSeconds);

   void End(int durationMilliSeconds);
};

/// <summary>
/// Each method delivers the created entity through a ref parameter instead of returning it. Because
/// the parameter is ref, the caller's variable must already be assigned, for example to null,
/// before the call.
/// </summary>
public interface IStdShapeRef_dg : IUnk {

   void Cylinder(double baseRadius, double topRadius, double height, ref IEntity_dg cylinder);

   void Disk(double innerRadius, double outerRadius, ref IEntity_dg disk);

   void Sphere(double radius, ref IEntity_dg sphere);

   void Box(double width, double height, double length, ref IEntity_dg box);

   void Torus(double radius, double radiusTube, ref IEntity_dg torus);

   void Triangle(Point_dg pt0, Point_dg pt1, Point_dg pt2, ref IEntity_dg obj);

   void Rectangle(double width, double height, ref IEntity_dg obj);

   void Polygon(Point_dg pt0, Point_dg pt1, Point_dg pt2, Point_dg pt3, ref IEntity_dg obj);

   void Line(Point_dg pt0, Point_dg pt1, ref IEntity_dg obj);

   void LineInf(Point_dg origin, Vect_dg direction, [MarshalAs(UnmanagedType.U1)] bool ray, ref IEntity_dg obj);

   void Circle(double radius, ref IEntity_dg obj);

   void Arc(double radius, double angle, ref IEntity_dg obj);

   void Ellipse(double a, double b, ref IEntity_dg obj);
};

/// <summary>
/// Takes the same parameter lists as IStdShapeRef_dg, but hands the created entity back as the
/// return value.
/// </summary>
public interface IStdShape_dg : IUnk {

   IEntity_dg Cylinder(double baseRadius, double topRadius, double height);

   IEntity_dg Disk(double innerRadius, double outerRadius);

   IEntity_dg Sphere(double radius);

   IEntity_dg Box(double width, double height, double length);

   IEntity_dg Torus(double radius, double radiusTube);

   IEntity_dg Triangle(Point_dg pt0, Point_dg pt1, Point_dg pt2);

   IEntity_dg Rectangle(double width, double height);

   IEntity_dg Polygon(Point_dg pt0, Point_dg pt1, Point_dg pt2, Point_dg pt3);

   IEntity_dg Line(Point_dg pt0, Point_dg pt1);

   IEntity_dg LineInf(Point_dg origin, Vect_dg direction, [MarshalAs(UnmanagedType.U1)] bool ray);

   IEntity_dg Circle(double radius);

   IEntity_dg Arc(double radius, double angle);

   IEntity_dg Ellipse(double a, double b);
};

public interface ISticky_dg : IUnk {

   void StickTo(IEntity_dg surface);

   void Detach();

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsAttached();
};

/// <summary>
/// Shares Break, Delete, SetType, CloseLoop and Add with IStrip_dg, but lacks its read members and
/// names its clearing call DeleteAll instead of Clear.
/// </summary>
public interface IStripTopol_dg : IUnk {

   void Break(int index);

   /// <summary>
   /// The bool segment switches Delete between two kinds of element at the same index; GetElement
   /// on IStrip_dg takes the same flag.
   /// </summary>
   void Delete(int index, [MarshalAs(UnmanagedType.U1)] bool segment);

   void SetType(int index, int eType);

   void CloseLoop();

   /// <summary>
   /// Add takes a 2D point as two doubles, and the bool tail decides which end of the strip
   /// receives it.
   /// </summary>
   void Add(double x, double y, [MarshalAs(UnmanagedType.U1)] bool tail);

   void DeleteAll();
};

/// <summary>
/// Adds read access over the same editing calls: a joint count, element lookup by index and kind,
/// and IsClosed.
/// </summary>
public interface IStrip_dg : IUnk {

   int GetJointCount();

   IElement_dg GetElement(int index, [MarshalAs(UnmanagedType.U1)] bool segment);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsClosed();

   void Break(int index);

   void Delete(int index, [MarshalAs(UnmanagedType.U1)] bool segment);

   void SetType(int index, int type);

   void CloseLoop();

   void Add(double x, double y, [MarshalAs(UnmanagedType.U1)] bool tail);

   void Clear();
};

/// <summary>
/// Evaluation members take a T2D_dg parameter pair, while the axis can be set whole as a Line_dg or
/// in parts through origin and direction.
/// </summary>
public interface ISurfaceOfRevolution_dg : IUnk {

   void Init(ICurve_dg generatrix, Line_dg axis);

   ICurve_dg GetGeneratrix();

   void SetGeneratrix(ICurve_dg generatrix);

   Line_dg GetAxis();

   void SetAxis(Line_dg axis);

   Point_dg GetOrigin();

   void SetOrigin(Point_dg origin);

   Vect_dg GetDirection();

   void SetDirection(Vect_dg direction);

   IFrame_dg GetLocation();

   ICurve_dg GetUIso(double angle);

   ICircle_dg GetVIso(double v);

   Point_dg GetPoint(T2D_dg uv);

   Vect_dg GetNormal(T2D_dg uv);

   Vect_dg GetTangent(T2D_dg uv, [MarshalAs(UnmanagedType.U1)] bool inUDirection);

   /// <summary>
   /// Point_dg and the Vect_dg arguments are passed without ref, so an implementation cannot
   /// replace the caller's variables.
   /// </summary>
   void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v);

   void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv);

   /// <summary>
   /// Nu and Nv give the derivative order in each parameter, and one Vect_dg is returned per call.
   /// </summary>
   Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv);

   void Transform(IFrame_dg transform);

   ISurfaceOfRevolution_dg Clone();
};

public interface ISurfacePointArray_dg : IUnk {

   int GetCount();

   ISurfacePoint_dg GetPoint(int i);

   /// <summary>
   /// Extend takes another array of the same interface, and Offset takes one double applied to the
   /// whole array.
   /// </summary>
   void Extend(ISurfacePointArray_dg extension);

   void Offset(double offset);
};

/// <summary>
/// Element accessors return plain IUnk, and Query on IUnk is the member for reaching another
/// interface from such a result.
/// </summary>
public interface ISurfacePoint_dg : IUnk {

   Point_dg GetLocation();

   IEntity_dg GetEntity();

   IUnk GetElement();

   int GetElementDimension();

   string GetElementType();

   /// <summary>
   /// Unlike GetElementType, this variant takes an int dimension to choose which element's type
   /// name to return.
   /// </summary>
   string GetElementType1(int dim);

   IUnk GetParentElement(int dim);

   int GetParentElementCount(int dim);

   int GetNormalCount();

   Vect_dg GetNormal(int i);

   int GetParameter(T2D_dg uv);
};

public interface ITechnology_dg : IUnk {

   string GetTechnologyName();
};

public interface ITexture_dg : IUnk {

   void Load(string filePath);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsLoaded();

   void Unload();

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsEnabled();

   void SetEnabled([MarshalAs(UnmanagedType.U1)] bool enabled);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsBlend();

   void SetBlend([MarshalAs(UnmanagedType.U1)] bool blend);

   void UseTexture(ITexture_dg texture);

   /// <summary>
   /// The handle travels as a ulong, a fixed 64-bit width whatever the process bitness.
   /// </summary>
   void LoadFromHandle(ulong hBitmap);

   string GetFileName();
};

public interface ITorus_dg : IUnk {

   void Init(IFrame_dg frame, double majorRadius, double minorRadius);

   double GetMajorRadius();

   void SetMajorRadius(double radius);

   double GetMinorRadius();

   void SetMinorRadius(double radius);

   IFrame_dg GetLocation();

   void SetLocation(IFrame_dg frame);

   ILine_dg GetAxis();

   void SetAxis(ILine_dg axis);

   Point_dg GetCenter();

   void SetCenter(Point_dg apex);

   Vect_dg GetDirectionAxis();

   void SetDirectionAxis(Vect_dg direction);

   double GetArea();

   double GetVolume();

   void Copy(ITorus_dg torus);

   ITorus_dg Clone();
};

public interface IUVSurface_dg : IUnk {

   int GetSurfaceType();

   /// <summary>
   /// The range comes back through two ref doubles, so min and max must be assigned by the caller
   /// before the call.
   /// </summary>
   void GetParameterRange([MarshalAs(UnmanagedType.U1)] bool u, ref double min, ref double max);

   Rectangle_dg GetRanges();

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsClosed([MarshalAs(UnmanagedType.U1)] bool u);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsPeriodic([MarshalAs(UnmanagedType.U1)] bool u);

   double GetPeriod([MarshalAs(UnmanagedType.U1)] bool u);

   ICurve_dg GetIsometricCurve([MarshalAs(UnmanagedType.U1)] bool u, double parameterAt);

   Point_dg GetPoint(T2D_dg uv);

   Vect_dg GetNormal(T2D_dg uv);

   Vect_dg GetTangent(T2D_dg uv, [MarshalAs(UnmanagedType.U1)] bool inUDirection);

   void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v);

   void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv);

   Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv);

   T2D_dg GetPointUV(Point_dg point);

   I2DPointArray_dg GetNearestPoints(Point_dg point);

   ICurve2d_dg GetCurveUV(ICurve_dg curve);

   ICurve2d_dg GetCurveUV1(ICurve_dg curve, double parameterFrom, double parameterTo);

   ICurveArray_dg GetSurfaceIntersection(IUVSurface_dg surface);

   /// <summary>
   /// Four results come back through ref parameters, and each must be assigned before the call. The
   /// @ prefix lets the C# keyword params serve as a parameter name.
   /// </summary>
   void GetCurveIntersection(ICurve_dg curve, ref IPointArray_dg points, ref IPointArray_dg @params, ref ICurveArray_dg segments, ref I2DPointArray_dg segmentParams);

   ICurve_dg GetCurveProjection(ICurve_dg curve);

   ICurve2d_dg GetCurveUVProjection(ICurve_dg curve);

   T2D_dg GetRatiosAt(T2D_dg uv);

   T2D_dg GetParametersAtRatios(T2D_dg ratios);

   /// <summary>
   /// Location queries return a plain int and take a double tolerance; the curve and surface forms
   /// also take an int algorithm.
   /// </summary>
   int GetPointLocation(Point_dg point, double tolerance);

   int GetCurveLocation(ICurve_dg curve, double tolerance, int algorithm);

   int GetSurfaceLocation(IUVSurface_dg surface, double tolerance, int algorithm);

   IFrame_dg GetUVAlignedFrame(T2D_dg uv);
};

/// <summary>
/// Every interface in this file extends this one. Its only member, Query, takes a type name string
/// and returns another IUnk.
/// </summary>
public interface IUnk {

   IUnk Query(string typeName);
};

/// <summary>
/// Holds a long value and a layer name string, each with its own getter and setter.
/// </summary>
public interface IUserData_dg : IUnk {

   long GetData();

   void SetData(long data);

   string GetLayerName();

   void SetLayerName(string name);
};

public interface IVertexSegment_dg : IUnk {

   IVertex_dg GetEnd(int end);

   ISimplex_dg GetAdjacentSimplex(int side);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsInterior();
};

public interface IVertex_dg : IUnk {

   Point_dg GetPosition();

   void SetPosition(Point_dg pt);

   void GetPosition1(ref double x, ref double y, ref double z);

   void SetPosition1(double x, double y, double z);

   int GetNormalCount();

   void SetNormalCount(int count);

   Vect_dg GetNormal(int which);

   Vect_dg SetNormal(int which);

   void GetNormal1(int which, ref double vx, ref double vy, ref double vz);

   void SetNormal1(int which, double vx, double vy, double vz);

   /// <summary>
   /// GetStarElementCount takes an int element type, and the three GetStar members then read those
   /// elements by index. The Find members return the position of a given vertex, segment or simplex
   /// as an int.
   /// </summary>
   int GetStarElementCount(int elementType);

   IVertex_dg GetStarVertex(int i);

   IVertexSegment_dg GetStarSegment(int i);

   ISimplex_dg GetStarSimplex(int i);

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsInteriorVertex();

   IVertexSegment_dg GetLinkingSegment(IVertex_dg vertex);

   int FindStarVertex(IVertex_dg vertex);

   int FindStarSegment(IVertexSegment_dg segment);

   int FindStarSimplex(ISimplex_dg simplex);
};

public interface IViewPointArray_dg : IUnk {

   int GetCount();

   void SetCount(int count);

   IViewPoint_dg GetAt(int index);

   void RemoveAt(int index);

   void RemoveAll();

   /// <summary>
   /// Add takes only a name string, not a viewpoint object; viewpoints are then read with GetAt.
   /// The default is held as an index through GetDefault and SetDefault.
   /// </summary>
   void Add(string name);

   int GetDefault();

   void SetDefault(int index);
};

public interface IViewPoint_dg : IUnk {

   void Store();

   void SetCurrent();

   /// <summary>
   /// Like SetCurrent, but with an int transition time in milliseconds.
   /// </summary>
   void SetCurrent1(int transitionMilliseconds);

   void GetViewVolumeDimensions(ref double sx, ref double sy, ref double sz);

   void SetViewVolumeDimensions(double sx, double sy);
};

public interface IView_dg : IUnk {

   void Update();

   void Reset([MarshalAs(UnmanagedType.U1)] bool redraw, [MarshalAs(UnmanagedType.U1)] bool includeOrientation);

   void ShowHideAll([MarshalAs(UnmanagedType.U1)] bool show);

   void GoTo(IEntity_dg entity);

   void LookAt(Point_dg point, Vect_dg directionUp);

   IModel_dg GetModel();

   [return: MarshalAs(UnmanagedType.U1)]
   bool IsVisibleGlobalAxes();

   void ShowGlobalAxes([MarshalAs(UnmanagedType.U1)] bool show);

   /// <summary>
   /// The background color comes back through four ref floats, in the same order SetBackColor takes
   /// them.
   /// </summary>
   void GetBackColor(ref float red, ref float green, ref float blue, ref float alpha);

   void SetBackColor(float red, float green, float blue, float alpha);

   int GetRenderType();

   void SetRenderType(int type);

   int GetViewType();

   void SetViewType(int type);

   int GetViewMode();

   void SetViewMode(int mode);

   int GetAutoViewMode();

   void SetAutoViewMode(int mode);

   int GetProjectionType();

   void SetProjectionType(int type);

   [return: MarshalAs(UnmanagedType.U1)]
   bool GetBoolAttribute(int attribute);

   void SetBoolAttribute(int attribute, [MarshalAs(UnmanagedType.U1)] bool val);

   void Translate(double vx, double vy, double vz);

   void Rotate(double angle, double vx, double vy, double vz);

   void Zoom(double scale);

   void ZoomEx(double scale, double centerx, double centery, double centerz);

   IFrame_dg GetEyeFrame();

   Box_dg GetViewingVolume();

   void SetViewingVolume(Box_dg box);

   /// <summary>
   /// ScreenTo3D maps int window coordinates to a Point_dg. ProjectToScreen goes the other way and
   /// returns the window position as a PairInt_dg.
   /// </summary>
   Point_dg ScreenTo3D(int xWnd, int yWnd);

   Point_dg ScreenTo3DEx(int xWnd, int yWnd, double dist);

   PairInt_dg ProjectToScreen(Point_dg point3D);

   void ScreenToEyeFrame(int xWnd, int yWnd, ref double x, ref double y);

   double GetPixelSize();

   PairInt_dg GetWindowSize();

   IContext_dg GetContext();

   IScene_dg GetScene();

   ILighting_dg GetLighting();

   IDictionary_dg GetExtendedProperties();

   void LookAtEntity(IEntity_dg entity, Vect_dg directionUp);

   void LookAtEntities(IEntityArray_dg entities, Vect_dg directionUp);
};

/// <summary>
/// Create takes a model and a PairInt_dg size and returns a bitmap, while Render and Destroy take
/// no arguments.
/// </summary>
public interface IVirtualView_dg : IUnk {

   IBitmap_dg Create(IModel_dg model, PairInt_dg size);

   void Render();

   void Destroy();
};

/// <summary>
/// Nothing in these signatures makes Init come before AddWire or Build; any order the builder needs
/// is kept by its implementation.
/// </summary>
public interface IWireArrayToSurfaceBuilder_dg : IUnk {

   void Init([MarshalAs(UnmanagedType.U1)] bool ruled, double precision);

   void AddWire(IBRepWire_dg wire);

   IBRepShape_dg Build([MarshalAs(UnmanagedType.U1)] bool solid);
};

/// <summary>
/// Passes an int event type and two further ints to a callback.
/// </summary>
internal delegate void IntIntDelegate(int callBackEventType, int n0, int n1);

/// <summary>
/// Takes tagVARIANT pointers, so the delegate is declared unsafe and any method bound to it must be
/// written in an unsafe context.
/// </summary>
internal unsafe delegate void MiscDelegate(int callBackEventType, tagVARIANT* par0, tagVARIANT* par1);

/// <summary>
/// The element list, entity and context arrive as raw pointers, not as the interfaces declared
/// above, so a handler dereferences them in unsafe code.
/// </summary>
internal unsafe delegate void SelectionDelegate(int SelectionItemType_DG_val, IList_DG* elements, IEntity_DG* entity, IDictionary_DG* context);

#endregion Interfaces

}
