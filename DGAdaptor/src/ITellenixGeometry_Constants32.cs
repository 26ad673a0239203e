/*
 * Declares interfaces only, with no implementation, for a BRep modelling layer and its spline,
 * Bezier and bitmap types, all deriving from IUnk. IBRepBuilder_dg creates vertices, edges, wires,
 * faces, shells, solids, composite solids and compounds, and joins them with Add and Remove. The
 * topology interfaces then let callers walk and edit that hierarchy from compounds down to
 * vertices. The chamfer, fillet, draft-angle and prism interfaces take a shape in Init and collect
 * edges or faces through Add. They then produce a result from a Build or Perform call that takes
 * no such shape, so that call acts on state left by the earlier calls. MarshalAs attributes send
 * booleans as single bytes for unmanaged interop, and several methods return extra results through
 * ref parameters.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace DGAdaptor
{
    /// <summary>
    /// Creation and assembly are separate steps: the Create methods take no parent shape, so a
    /// created item gets a parent only through Add. Variants are told apart by numeric suffixes
    /// rather than C# overloading, so each argument combination has its own method name.
    /// </summary>
    public interface IBRepBuilder_dg : IUnk
    {
        /// <summary>
        /// CreateVertex takes no position, while CreateVertex1 takes one; a vertex made without a
        /// position can be placed later with ModifyVertex.
        /// </summary>
        IBRepVertex_dg CreateVertex();

        IBRepVertex_dg CreateVertex1(Point_dg position);
        /// <summary>
        /// The edge makers come in pairs: a geometry alone (points, line, circle, general curve),
        /// or the same geometry plus two existing vertices, so two edges can be given the same
        /// vertex object.
        /// </summary>
        IBRepEdge_dg CreateEdge();

        IBRepEdge_dg CreateEdge1(Point_dg end0, Point_dg end1);

        IBRepEdge_dg CreateEdge2(ILine_dg line);

        IBRepEdge_dg CreateEdge3(ILine_dg line, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1);

        IBRepEdge_dg CreateEdge4(ICircle_dg circle);

        IBRepEdge_dg CreateEdge5(ICircle_dg circle, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1);

        IBRepEdge_dg CreateEdge6(ICurve_dg curve);

        IBRepEdge_dg CreateEdge7(ICurve_dg curve, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1);

        /// <summary>
        /// CreateEdge8 through CreateEdge13 define the edge by a 2D curve in the parameter space of
        /// a surface; later variants add end points, end vertices, a Range_dg limiting the curve
        /// parameter, or both.
        /// </summary>
        IBRepEdge_dg CreateEdge8(ICurve2d_dg curveUV, IUVSurface_dg surface);


        IBRepEdge_dg CreateEdge9(ICurve2d_dg curveUV, IUVSurface_dg surface, Range_dg rangeCurveUVParam);


        IBRepEdge_dg CreateEdge10(ICurve2d_dg curveUV, IUVSurface_dg surface, Point_dg end0, Point_dg end1);


        IBRepEdge_dg CreateEdge11(ICurve2d_dg curveUV, IUVSurface_dg surface, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1);


        IBRepEdge_dg CreateEdge12(ICurve2d_dg curveUV, IUVSurface_dg surface, Point_dg end0, Point_dg end1, Range_dg rangeCurveUVParam);


        IBRepEdge_dg CreateEdge13(ICurve2d_dg curveUV, IUVSurface_dg surface, IBRepVertex_dg vertex0, IBRepVertex_dg vertex1, Range_dg rangeCurveUVParam);
        /// <summary>
        /// Wire makers take either points or existing vertices; the three-item and array forms have
        /// a closed flag marshalled as a one-byte boolean, while the two-item forms have none.
        /// </summary>
        IBRepWire_dg CreateWire();

        IBRepWire_dg CreateWire1(Point_dg end0, Point_dg end1);
        IBRepWire_dg CreateWire2(Point_dg point0, Point_dg point1, Point_dg point2, [MarshalAs(UnmanagedType.U1)] bool closed);
        IBRepWire_dg CreateWire3(IPointArray_dg points, [MarshalAs(UnmanagedType.U1)] bool closed);
        IBRepWire_dg CreateWire4(IBRepVertex_dg vertex0, IBRepVertex_dg vertex1);
        IBRepWire_dg CreateWire5(IBRepVertex_dg vertex0, IBRepVertex_dg vertex1, IBRepVertex_dg vertex2, [MarshalAs(UnmanagedType.U1)] bool closed);
        IBRepWire_dg CreateWire6(IShapeArray_dg vertices, [MarshalAs(UnmanagedType.U1)] bool closed);
        /// <summary>
        /// Face makers take a specific surface type, a general IUVSurface_dg or a bounding wire;
        /// CreateFace8 and CreateFace9 pair a sphere or torus with a wire and an inside flag.
        /// </summary>
        IBRepFace_dg CreateFace();

        IBRepFace_dg CreateFace1(IPlane_dg plane);

        IBRepFace_dg CreateFace2(ICylinder_dg cylinder);

        IBRepFace_dg CreateFace3(ICone_dg cone);

        IBRepFace_dg CreateFace4(ISphere_dg sphere);

        IBRepFace_dg CreateFace5(ITorus_dg torus);

        IBRepFace_dg CreateFace6(IUVSurface_dg surface);

        IBRepFace_dg CreateFace7(IBRepWire_dg wire);

        IBRepFace_dg CreateFace8(ISphere_dg sphere, IBRepWire_dg wire, [MarshalAs(UnmanagedType.U1)] bool inside);

        IBRepFace_dg CreateFace9(ITorus_dg torus, IBRepWire_dg wire, [MarshalAs(UnmanagedType.U1)] bool inside);
        IBRepShell_dg CreateShell();
        IBRepSolid_dg CreateSolid();
        IBRepCompositeSolid_dg CreateCompositeSolid();
        IBRepCompound_dg CreateCompound();

        /// <summary>
        /// The shape kind is passed as a plain int; no enumeration in this file defines its values,
        /// and GetShapeType, GetSubShapes and AddNewShape use int type codes as well.
        /// </summary>
        IBRepShape_dg CreateShape(int type);

        /// <summary>
        /// Add and Remove edit containment between two existing shapes, with the parent first and
        /// the child second.
        /// </summary>
        void Add(IBRepShape_dg shapeTo, IBRepShape_dg shapeBeingAdded);

        void Remove(IBRepShape_dg shapeFrom, IBRepShape_dg shapeToRemove);

        /// <summary>
        /// ModifyVertex sets a 3D position; the numbered forms instead give a parameter on an edge,
        /// a parameter on an edge within a face, or a UV pair on a face.
        /// </summary>
        void ModifyVertex(IBRepVertex_dg vertex, Point_dg position);

        void ModifyVertex1(IBRepVertex_dg vertex, double position, IBRepEdge_dg edge);

        void ModifyVertex2(IBRepVertex_dg vertex, double position, IBRepEdge_dg edge, IBRepFace_dg face);

        void ModifyVertex3(IBRepVertex_dg vertex, T2D_dg uv, IBRepFace_dg face);

        /// <summary>
        /// ModifyEdge attaches one 2D curve for a face, and ModifyEdge1 attaches two curves for the
        /// same face.
        /// </summary>
        void ModifyEdge(IBRepEdge_dg edge, ICurve2d_dg curve, IBRepFace_dg face);

        void ModifyEdge1(IBRepEdge_dg edge, ICurve2d_dg curve1, ICurve2d_dg curve2, IBRepFace_dg face);


        /// <summary>
        /// ModifyFace replaces a face's surface and takes naturalBounds as a one-byte boolean;
        /// ModifyFace1 takes explicit U and V ranges instead.
        /// </summary>
        void ModifyFace(IBRepFace_dg face, IUVSurface_dg surface, [MarshalAs(UnmanagedType.U1)] bool naturalBounds);

        void ModifyFace1(IBRepFace_dg face, IUVSurface_dg surface, Range_dg rangeU, Range_dg rangeV);
    }

    // Summary:
    //     interface IBRepChamfer is used to define a chamfer on a BRep shape.
    //     A chamfer creates an intersection between 2 faces in a shape. Each side of
    //     the chamfer may have a different length.
    //     After defining the chamfers, execute BuildAll() to create the new shape that
    //     includes the fillets.
    public interface IBRepChamfer_dg : IUnk
    {
        /// <summary>
        /// BuildAll takes the shape and one distance in a single call; the Init, Add, Build path
        /// lets each edge carry its own sizes.
        /// </summary>
        IBRepShape_dg BuildAll(IBRepShape_dg shape, double distance);
        /// <summary>
        /// Init receives the shape that the parameterless Build later acts on, so it comes before
        /// the Add calls and Build.
        /// </summary>
        void Init(IBRepShape_dg shape);

        /// <summary>
        /// Add, Add1 and Add2 differ only in how the chamfer on the given edge is sized: one
        /// distance, separate left and right distances, or a distance with an angle.
        /// </summary>
        void Add(double distance, IBRepEdge_dg edge);

        void Add1(double distanceLeft, double distanceRight, IBRepEdge_dg edge);

        void Add2(double distance, double angle, IBRepEdge_dg edge);
        /// <summary>
        /// Build takes no arguments, so it depends on the shape from Init and the edges queued by
        /// the Add methods.
        /// </summary>
        IBRepShape_dg Build();
    }
    /// <summary>
    /// Container of solids with count and index access; AddSolid inserts an existing solid, while
    /// AddNewSolid creates one and returns it.
    /// </summary>
    public interface IBRepCompositeSolid_dg : IUnk
    {
        int GetSolidCount();
        IBRepSolid_dg GetSolid(int index);
        void AddSolid(IBRepSolid_dg solid);
        IBRepSolid_dg AddNewSolid();
        void RemoveSolid(IBRepSolid_dg solid);
    }

    /// <summary>
    /// Follows the composite-solid pattern for shapes of any kind; AddNewShape takes the int type
    /// code of the child to create.
    /// </summary>
    public interface IBRepCompound_dg : IUnk
    {
        int GetShapeCount();
        IBRepShape_dg GetShape(int index);
        void AddShape(IBRepShape_dg shape);
        IBRepShape_dg AddNewShape(int type);
        void RemoveShape(IBRepShape_dg shape);
    }


    // Summary:
    //     interface IBRepDraftAngle is used to initialize a set of draft angles on a
    //     BRep shape.
    //     Build() returns an item of interface IBrepShape with draft angles. Edges which
    //     have draft angles are split into multiple edges with a solid in between. Edges
    //     that intersect a draft edge are also split, so the returned interface IBrepShape
    //     may have many more vertices and edges.
    //     Draft angles can only be performed on faces with an axis of symmetry or a conical
    //     face.
    public interface IBRepDraftAngle_dg : IUnk
    {
        /// <summary>
        /// Init supplies the shape; each Add names a face, a direction vector, an angle and a
        /// neutral plane, and Build takes no arguments.
        /// </summary>
        void Init(IBRepShape_dg shape);

        /// <summary>
        /// Add returns a one-byte boolean for each face, unlike the void Add methods of the chamfer
        /// and fillet interfaces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool Add(IBRepFace_dg face, Vect_dg direction, double angle, IPlane_dg neutralPlane);
        IBRepShape_dg Build();
    }
    /// <summary>
    /// Edge access covers the 3D curve, the two end vertices selected by an int, per-side 2D curves
    /// and faces, and evaluation along the curve.
    /// </summary>
    public interface IBRepEdge_dg : IUnk
    {
        ICurve_dg GetCurve();

        void SetCurve(ICurve_dg curve);

        /// <summary>
        /// SetCurve1 bounds the curve by two end points, and SetCurve2 by two parameter values.
        /// </summary>
        void SetCurve1(ICurve_dg curve, Point_dg endFirst, Point_dg endLast);

        void SetCurve2(ICurve_dg curve, double uFirst, double uLast);

        IBRepVertex_dg GetEndVertex(int end);

        void SetEndVertex(int end, IBRepVertex_dg vertex);

        /// <summary>
        /// Returns the 2D curve for the chosen side and writes its parameter bounds into the two
        /// ref arguments, which C# requires to be assigned before the call.
        /// </summary>
        ICurve2d_dg GetPCurve(int side, ref double outMinParam, ref double outMaxParam);

        void SetPCurve(int side, ICurve2d_dg curveUV);

        void SetPCurve1(int side, ICurve2d_dg curveUV, T2D_dg endFirst, T2D_dg endLast);

        /// <summary>
        /// Reports the parameter range through two ref doubles rather than a return value.
        /// </summary>
        void GetRange(ref double outMinParam, ref double outMaxParam);


        /// <summary>
        /// SetRange returns a one-byte boolean, unlike SetCurve2, which also takes two bounds but
        /// returns nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetRange(double minParam, double maxParam);

        /// <summary>
        /// GetPoint evaluates at a curve parameter u; GetPointRatio takes a ratio instead.
        /// </summary>
        Point_dg GetPoint(double u);

        Point_dg GetPointRatio(double ratio);

        /// <summary>
        /// FindEnd, FindFace and FindSurface return int positions; GetOtherEnd and GetOtherFace
        /// take one item and return the other.
        /// </summary>
        int FindEnd(IBRepVertex_dg vertex);

        IBRepVertex_dg GetOtherEnd(IBRepVertex_dg vertex);

        IBRepFace_dg GetFace(int side);

        IBRepFace_dg GetOtherFace(IBRepFace_dg face);

        int FindFace(IBRepFace_dg face);

        int FindSurface(IUVSurface_dg surface);
    }
    /// <summary>
    /// Face access covers the surface, the wire loops, the edges and vertices gathered into arrays,
    /// and evaluation by UV parameters or by ratios.
    /// </summary>
    public interface IBRepFace_dg : IUnk
    {
        IUVSurface_dg GetSurface();

        void SetSurface(IUVSurface_dg surface);

        /// <summary>
        /// Returns a one-byte boolean; SwapExternalSide below takes no arguments.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSurfaceReversed();

        void SwapExternalSide();


        int GetWireCount();

        IBRepWire_dg GetWire(int index);

        void AddWire(IBRepWire_dg wire);

        /// <summary>
        /// AddWire1 builds a wire from a UV loop and returns it, whereas AddWire inserts an
        /// existing wire and returns nothing.
        /// </summary>
        IBRepWire_dg AddWire1(I2DPointArray_dg uvLoop);

        IBRepWire_dg AddNewWire();

        void RemoveWire(IBRepWire_dg wire);

        /// <summary>
        /// GetWires, GetEdges and GetVertices each return an IShapeArray_dg collection.
        /// </summary>
        IShapeArray_dg GetWires();

        IShapeArray_dg GetEdges();

        IShapeArray_dg GetVertices();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsTrimmed();

        /// <summary>
        /// The u flag selects which parameter direction is reported and the bounds come back
        /// through the two ref doubles; GetRanges gives both directions as one Rectangle_dg.
        /// </summary>
        void GetParameterRange([MarshalAs(UnmanagedType.U1)] bool u, ref double min, ref double max);

        Rectangle_dg GetRanges();

        Point_dg GetPoint(T2D_dg uv);

        Vect_dg GetNormal(T2D_dg uv);

        /// <summary>
        /// GetRatiosAt and GetParametersAtRatios each map one T2D_dg pair to another, between UV
        /// parameters and ratios; GetPointAtRatios and GetNormalAtRatios evaluate directly from
        /// ratios.
        /// </summary>
        T2D_dg GetRatiosAt(T2D_dg uv);

        T2D_dg GetParametersAtRatios(T2D_dg ratios);

        Point_dg GetPointAtRatios(T2D_dg ratios);

        Vect_dg GetNormalAtRatios(T2D_dg ratios);

        T2D_dg GetVertexUV(IBRepVertex_dg vertex);

        T2D_dg GetEdgeUV(IBRepEdge_dg edge, double ratioAlongEdge);

        int FindWire(IBRepWire_dg wire);

        /// <summary>
        /// Returns an int and also writes the position inside the wire into idxEdgeInWire, so one
        /// call yields two indices; FindVertex below works the same way.
        /// </summary>
        int FindEdge(IBRepEdge_dg edge, ref int idxEdgeInWire);

        int FindVertex(IBRepVertex_dg vertex, ref int idxVertexInWire);
    }
    /// <summary>
    /// Init fixes the workpiece, base shape, sketch face, offset vector and fuse flag; Add and the
    /// Perform methods take none of these, so they work on that stored state.
    /// </summary>
    public interface IBRepFeaturePrism_dg : IUnk
    {
        void Init(IBRepGeometry_dg workpiece, IBRepShape_dg shapeBase, IBRepFace_dg sketchFace, Vect_dg offset, [MarshalAs(UnmanagedType.U1)] bool fuse);

        void Add(IBRepEdge_dg edge, IBRepFace_dg faceAlong);

        /// <summary>
        /// The Perform methods set the extent in different ways: a length, an until shape, a
        /// from-and-until pair, to or from the end, through all, or an until shape plus a length.
        /// </summary>
        void Perform(double length);

        void Perform1(IBRepShape_dg shapeUntil);

        void Perform2(IBRepShape_dg shapeFrom, IBRepShape_dg shapeUntil);

        void PerformUntilEnd();

        void PerformFromEnd(IBRepShape_dg faceUntil);

        void PerformThruAll();

        void PerformUntilHeight(IBRepShape_dg shapeUntil, double length);
    }
    /// <summary>
    /// Follows the chamfer's call order: Init takes the shape and an int mode, then Add calls and a
    /// parameterless Build, or BuildAll does it in one call with one radius.
    /// </summary>
    public interface IBRepFillet_dg : IUnk
    {
        IBRepShape_dg BuildAll(IBRepShape_dg shape, double radius, int Rational0_Angular1_Polinomial2);

        void Init(IBRepShape_dg shape, int Rational0_Angular1_Polinomial2);

        /// <summary>
        /// SetContinuity takes an int continuity level and an angular tolerance.
        /// </summary>
        void SetContinuity(int internalContinuity, double toleranceAngular);

        void Add(double radius, IBRepEdge_dg edge);

        /// <summary>
        /// Add1 gives two radii for one edge; Add2 passes its values as an I2DPointArray_dg named
        /// UandR rather than as scalars.
        /// </summary>
        void Add1(double radius0, double radius1, IBRepEdge_dg edge);

        void Add2(I2DPointArray_dg UandR, IBRepEdge_dg edge);
        IBRepShape_dg Build();
    }
    /// <summary>
    /// Holds a single shape through GetShape and SetShape; CreateShape takes an int type code as
    /// the builder does, and Clear takes no arguments.
    /// </summary>
    public interface IBRepGeometry_dg : IUnk
    {
        IBRepShape_dg GetShape();

        void SetShape(IBRepShape_dg shape);
        IBRepShape_dg CreateShape(int type);
        void Clear();
    }
    /// <summary>
    /// Base shape interface: type code, location frame, sub-shape and ancestor queries by int type,
    /// three comparison methods, hash, tolerance, validity, dimension, color and appearance.
    /// </summary>
    public interface IBRepShape_dg : IUnk
    {
        int GetShapeType();
        IFrame_dg GetLocation();
        void SetLocation(IFrame_dg frame);
        IShapeArray_dg GetSubShapes(int type);
        IShapeArray_dg GetAncestors(int type);

        /// <summary>
        /// IsPartner, IsSame and IsEqual share one signature and each return a one-byte boolean;
        /// nothing here states how they differ.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPartner(IBRepShape_dg other);


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSame(IBRepShape_dg other);


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEqual(IBRepShape_dg other);
        int GetHash();
        double GetTolerance();


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsValid();
        void RemoveSubShape(IBRepShape_dg shape);
        int GetDimension();
        /// <summary>
        /// Color is typed as ValueType, so a value-type color is boxed on the way in, and the
        /// caller of GetColor must cast the result back.
        /// </summary>
        ValueType GetColor();
        void SetColor(ValueType color);

        /// <summary>
        /// The create flag is a one-byte boolean; DeleteAppearance takes no arguments.
        /// </summary>
        IAppearance_dg GetAppearance([MarshalAs(UnmanagedType.U1)] bool create);
        void DeleteAppearance();
    }
    /// <summary>
    /// Shell access covers faces by index and as an array, a per-face reversal flag, and shell-wide
    /// vertex and edge arrays; the shell also offers CreateVertex from three doubles and CreateEdge
    /// from two vertices.
    /// </summary>
    public interface IBRepShell_dg : IUnk
    {
        IBRepVertex_dg CreateVertex(double x, double y, double z);

        IBRepEdge_dg CreateEdge(IBRepVertex_dg vertex0, IBRepVertex_dg vertex1);
        int GetFaceCount();

        IBRepFace_dg GetFace(int index);

        void AddFace(IBRepFace_dg face);

        IBRepFace_dg AddNewFace();

        void RemoveFace(IBRepFace_dg face);
        IShapeArray_dg GetFaces();


        /// <summary>
        /// Takes a face index rather than a face object, unlike RemoveFace.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsFaceReversed(int indexFace);

        void SwapExternalSide();
        IShapeArray_dg GetEdges();
        IShapeArray_dg GetVertices();
    }
    /// <summary>
    /// A solid has one outer shell and indexed inner shells; the create flag of GetOuterShell is
    /// passed as one byte.
    /// </summary>
    public interface IBRepSolid_dg : IUnk
    {
        IBRepShell_dg GetOuterShell([MarshalAs(UnmanagedType.U1)] bool create);

        void SetOuterShell(IBRepShell_dg shell);
        int GetInnerShellCount();

        IBRepShell_dg GetInnerShell(int index);

        void AddInnerShell(IBRepShell_dg shell);

        IBRepShell_dg AddNewInnerShell();

        /// <summary>
        /// A single RemoveShell method serves both the outer and the inner shells.
        /// </summary>
        void RemoveShell(IBRepShell_dg shell);
    }
    public interface IBRepVertex_dg : IUnk
    {
        /// <summary>
        /// The position comes back either through three ref doubles or as a Point_dg from
        /// GetPosition1, and setting it likewise accepts either form.
        /// </summary>
        void GetPosition(ref double x, ref double y, ref double z);
        Point_dg GetPosition1();

        void SetPosition(double x, double y, double z);

        void SetPosition1(Point_dg position);
    }
    /// <summary>
    /// Wire access covers vertices and edges by index, adding edges and vertices, closure checks,
    /// and rebuilding from points.
    /// </summary>
    public interface IBRepWire_dg : IUnk
    {
        int GetVertexCount();
        IBRepVertex_dg GetVertex(int index);
        int GetEdgeCount();

        IBRepEdge_dg GetEdge(int index);


        /// <summary>
        /// Creates an edge and returns it; the tail flag is a one-byte boolean.
        /// </summary>
        IBRepEdge_dg AddNewEdge([MarshalAs(UnmanagedType.U1)] bool tail);


        /// <summary>
        /// AddEdge returns a one-byte boolean, while AddVertex returns an edge rather than a flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AddEdge(IBRepEdge_dg edge);

        IBRepEdge_dg AddVertex(IBRepVertex_dg vertex);


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsClosed();

        /// <summary>
        /// CloseWire returns an edge, while IsClosed above reports closure as a one-byte boolean.
        /// </summary>
        IBRepEdge_dg CloseWire();

        void InitFromPoints(IPointArray_dg points, [MarshalAs(UnmanagedType.U1)] bool closed);
        /// <summary>
        /// Returns int, unlike the bool-returning Is methods elsewhere in this file.
        /// </summary>
        int IsEdgeReversed(int index);

        int FindVertex(IBRepVertex_dg vertex);

        int FindEdge(IBRepEdge_dg edge);
    }

    // In VB6, IBSplineCurve2d is obsolete and replaced by IBSplineCurve_dg (which supports 3D as well).
    // Here for backward compatibility.
    public interface IBSplineCurve2d_dg : IUnk
    {
        /// <summary>
        /// Init takes poles, knots, multiplicities, degree and a periodic flag; Init1 also takes a
        /// weights array, which in B-spline terms makes the curve rational.
        /// </summary>
        void Init(I2DPointArray_dg poles, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, [MarshalAs(UnmanagedType.U1)] bool periodic);

        void Init1(I2DPointArray_dg poles, IArrayDouble_dg weights, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, [MarshalAs(UnmanagedType.U1)] bool periodic);
        /// <summary>
        /// The InitFromPoints forms take degree bounds, a continuity code and a tolerance, with
        /// smoothing weights in InitFromPoints2; the Interpolate forms take points with optional
        /// parameters and tangents.
        /// </summary>
        void InitFromPoints(I2DPointArray_dg points, int degreeMin, int degreeMax, int continuity, double tolerance);

        void InitFromPoints1(I2DPointArray_dg points, IArrayDouble_dg parameters, int degreeMin, int degreeMax, int continuity, double tolerance);

        void InitFromPoints2(I2DPointArray_dg points, double smoothingWeight0, double smoothingWeight1, double smoothingWeight2, int degreeMax, int continuity, double tolerance);

        void Interpolate(I2DPointArray_dg points, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        void Interpolate1(I2DPointArray_dg points, IArrayDouble_dg parameters, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        void Interpolate2(I2DPointArray_dg points, T2D_dg tangentStart, T2D_dg tangentEnd, IArrayDouble_dg paramsOrNull, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        /// <summary>
        /// Tangents are supplied per point together with a parallel IArrayBool_dg of flags.
        /// </summary>
        void Interpolate3(I2DPointArray_dg points, I2DPointArray_dg tangents, IArrayBool_dg tangentFlags, IArrayDouble_dg paramsOrNull, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);
        int GetDegree();
        void SetDegree(int degree);
        int GetKnotCount();
        double GetKnot(int index);
        IArrayDouble_dg GetKnots();

        /// <summary>
        /// SetKnot1 also sets the multiplicity; SetMultiplicity1 below takes two knot indices and
        /// one multiplicity.
        /// </summary>
        void SetKnot(int index, double knot);

        void SetKnot1(int index, double knot, int multiplicity);
        void SetKnots(IArrayDouble_dg knots);
        int GetMultiplicity(int indexKnot);
        IArrayInt_dg GetMultiplicities();

        void SetMultiplicity(int indexKnot, int multiplicity);

        void SetMultiplicity1(int indexKnot0, int indexKnot1, int multiplicity);
        int GetPoleCount();
        T2D_dg GetPole(int index);
        I2DPointArray_dg GetPoles();

        void SetPole(int index, T2D_dg pt);

        /// <summary>
        /// SetPole1 sets a pole and its weight in one call.
        /// </summary>
        void SetPole1(int index, T2D_dg pt, double weight);
        double GetWeight(int indexPole);

        void SetWeight(int indexPole, double weight);
        IArrayDouble_dg GetWeights();


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsClosed();


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPeriodic();

        void SetPeriodic([MarshalAs(UnmanagedType.U1)] bool periodic);


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsRational();
        T2D_dg GetPoint(double u);

        /// <summary>
        /// GetJet1 and GetJet2 return void and take their point and vector arguments without ref;
        /// GetJetN returns a T2D_dg for order n.
        /// </summary>
        void GetJet1(double u, T2D_dg pt, T2D_dg v1);

        void GetJet2(double u, T2D_dg pt, T2D_dg v1, T2D_dg v2);
        T2D_dg GetJetN(double u, int n);
        int GetContinuity();

        double GetEndParameter([MarshalAs(UnmanagedType.U1)] bool first);
        T2D_dg GetEndPoint([MarshalAs(UnmanagedType.U1)] bool first);

        /// <summary>
        /// Unlike the 3D curve's InsertKnot, this one has no add flag, although InsertKnots does.
        /// </summary>
        void InsertKnot(double u, int multiplicity, double tolerance);

        void InsertKnots(IArrayDouble_dg knots, IArrayInt_dg multiplicities, double tolerance, [MarshalAs(UnmanagedType.U1)] bool add);

        void RemoveKnot(int index, int multiplicity);
        void Reverse();

        void SetRange(double min, double max);

        /// <summary>
        /// u is typed as ValueType, so a double argument is boxed at the call.
        /// </summary>
        void NormalizePeriodic(ValueType u);

        void SetOrigin(int indexKnot);

        /// <summary>
        /// The first and last modified pole indices come back through the two ref ints.
        /// </summary>
        void ModifyPoint(double u, T2D_dg pt, int indexPoleFrom, int indexPoleTo, ref int firstModifiedPole, ref int lastModifiedPole);

        int ModifyPointAndTangent(double u, T2D_dg pt, T2D_dg tangent, double tolerance, int startingCondition, int endingCondition);
        int GetEndKnotIndex([MarshalAs(UnmanagedType.U1)] bool first);
        IArrayDouble_dg GetKnotSequence();
        int GetKnotDistributionType();

        /// <summary>
        /// Writes two indices, i0 and i1, through ref parameters.
        /// </summary>
        void FindParameter(double u, double tolerance, ref int i0, ref int i1, [MarshalAs(UnmanagedType.U1)] bool withKnotRepetition);
    }

    // In VB6, IBSplineCurveInterpolator is obsolete and replaced by IBSplineCurve_dg.
    // Here for backward compatibility.
    public interface IBSplineCurveInterpolator_dg : IUnk
    {
        /// <summary>
        /// Init or Init1 supplies the points, InitEx and InitEx1 add tangent constraints without
        /// points, and Build takes no arguments, so all input comes from the earlier calls.
        /// </summary>
        void Init(IPointArray_dg points, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        void Init1(IPointArray_dg points, IArrayDouble_dg parameters, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        void InitEx(Vect_dg initialTangent, Vect_dg finalTangent, [MarshalAs(UnmanagedType.U1)] bool scale);

        /// <summary>
        /// Here the tangent flags are an IArrayInt_dg, whereas the curve interfaces use
        /// IArrayBool_dg.
        /// </summary>
        void InitEx1(IPointArray_dg tangents, IArrayInt_dg tangentFlags, [MarshalAs(UnmanagedType.U1)] bool scale);
        IBSplineCurve_dg Build();
    }

    // Summary:
    //     interface IBSplineCurve is the general B-spline curve entity for both 2D and
    //     3D curves.
    //     The curve can be periodic. The client then has the choice of initializing it
    //     or converting it to its equivalent non periodic curve. The only allowed
    //     degrees are those of the arcs of circle and the derivative at the junction
    //     also is of continuity degree -1, which is to say that it is discontinous.
    //     Note that for closure, as for any curve with repeating poles, it is better
    //     to use a periodic curve.
    // 
    // Remarks:
    //     Poles field contains the control points. Knots/Multiplicities arrays describe
    //     the parametric range of the curve.
    //     A B-Spline curve may be a B-Spline function if it is 2D only and if the Z
    //     of the Poles of the curve are equal to 0.

    // An IBSplineCurve object is returned by one of the IShapeFactory_dg.CreateCurve()
    // functions. Either the application specifies in advance whether the required curve
    // will be a 2D (CreateBSplineCurve2d()) or 3D (CreateBSplineCurve()). Alternatively,
    // it can call CreateCurve() to leave the choice to the application.
    public interface IBSplineCurve_dg : IUnk
    {
        /// <summary>
        /// Mirrors IBSplineCurve2d_dg with Point_dg and Vect_dg in place of T2D_dg.
        /// </summary>
        void Init(IPointArray_dg poles, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, [MarshalAs(UnmanagedType.U1)] bool periodic);

        /// <summary>
        /// Init1 adds a checkRational flag after periodic, which the 2D Init1 does not have.
        /// </summary>
        void Init1(IPointArray_dg poles, IArrayDouble_dg weights, IArrayDouble_dg knots, IArrayInt_dg multiplicities, int degree, [MarshalAs(UnmanagedType.U1)] bool periodic, [MarshalAs(UnmanagedType.U1)] bool checkRational);
        void InitFromPoints(IPointArray_dg points, int degreeMin, int degreeMax, int continuity, double tolerance);

        void InitFromPoints1(IPointArray_dg points, IArrayDouble_dg parameters, int degreeMin, int degreeMax, int continuity, double tolerance);

        void InitFromPoints2(IPointArray_dg points, double smoothingWeight0, double smoothingWeight1, double smoothingWeight2, int degreeMax, int continuity, double tolerance);

        void Interpolate(IPointArray_dg points, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        void Interpolate1(IPointArray_dg points, IArrayDouble_dg parameters, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        /// <summary>
        /// Interpolate2 and Interpolate3 take a scale flag that the 2D versions lack.
        /// </summary>
        void Interpolate2(IPointArray_dg points, Vect_dg tangentStart, Vect_dg tangentEnd, [MarshalAs(UnmanagedType.U1)] bool scale, IArrayDouble_dg paramsOrNull, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);

        void Interpolate3(IPointArray_dg points, IPointArray_dg tangents, IArrayBool_dg tangentFlags, [MarshalAs(UnmanagedType.U1)] bool scale, IArrayDouble_dg paramsOrNull, [MarshalAs(UnmanagedType.U1)] bool periodic, double tolerance);
        int GetDegree();

        void SetDegree(int degree);
        int GetKnotCount();

        double GetKnot(int index);
        IArrayDouble_dg GetKnots();

        void SetKnot(int index, double knot);

        void SetKnot1(int index, double knot, int multiplicity);
        void SetKnots(IArrayDouble_dg knots);
        int GetMultiplicity(int indexKnot);
        IArrayInt_dg GetMultiplicities();

        void SetMultiplicity(int indexKnot, int multiplicity);

        void SetMultiplicity1(int indexKnot0, int indexKnot1, int multiplicity);
        int GetPoleCount();
        Point_dg GetPole(int index);
        IPointArray_dg GetPoles();

        void SetPole(int index, Point_dg pt);

        void SetPole1(int index, Point_dg pt, double weight);
        double GetWeight(int indexPole);

        void SetWeight(int indexPole, double weight);
        IArrayDouble_dg GetWeights();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsClosed();


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsPeriodic();

        void SetPeriodic([MarshalAs(UnmanagedType.U1)] bool periodic);


        [return: MarshalAs(UnmanagedType.U1)]
        bool IsRational();
        Point_dg GetPoint(double u);

        void GetJet1(double u, Point_dg pt, Vect_dg v1);

        void GetJet2(double u, Point_dg pt, Vect_dg v1, Vect_dg v2);
        Vect_dg GetJetN(double u, int n);
        int GetContinuity();

        double GetEndParameter([MarshalAs(UnmanagedType.U1)] bool first);
        Point_dg GetEndPoint([MarshalAs(UnmanagedType.U1)] bool first);

        /// <summary>
        /// InsertKnot here takes an add flag that the 2D curve's InsertKnot lacks.
        /// </summary>
        void InsertKnot(double u, int multiplicity, double tolerance, [MarshalAs(UnmanagedType.U1)] bool add);

        void InsertKnots(IArrayDouble_dg knots, IArrayInt_dg multiplicities, double tolerance, [MarshalAs(UnmanagedType.U1)] bool add);

        void RemoveKnot(int index, int multiplicity);
        void Reverse();

        void SetRange(double min, double max);

        void NormalizePeriodic(ValueType u);

        void SetOrigin(int indexKnot);

        /// <summary>
        /// SetOrigin1 chooses the origin by parameter and tolerance instead of by knot index; the
        /// 2D curve has only the index form.
        /// </summary>
        void SetOrigin1(double u, double tolerance);

        void ModifyPoint(double u, Point_dg pt, int indexPoleFrom, int indexPoleTo, ref int firstModifiedPole, ref int lastModifiedPole);

        int ModifyPointAndTangent(double u, Point_dg pt, Vect_dg tangent, double tolerance, int startingCondition, int endingCondition);
        int GetEndKnotIndex([MarshalAs(UnmanagedType.U1)] bool first);
        IArrayDouble_dg GetKnotSequence();
        int GetKnotDistributionType();

        void FindParameter(double u, double tolerance, ref int i0, ref int i1, [MarshalAs(UnmanagedType.U1)] bool withKnotRepetition);
    }

    // Summary:
    //     interface IBSplineSurface is used to create or query a B-spline surface.
    //     The surface can be periodic in one or two directions. The client then has the
    //     choice of initializing it or converting it to its equivalent non periodic surface.
    //     The only allowed degrees are those of the arcs of circle and the derivative
    //     at the junctions also are of continuity degree -1, which is to say that they
    //     are discontinuous.
    //     Note that for closure, as for any surface with repeating poles, it is better
    //     to use a periodic surface.
    // 
    // An IBSplineSurface object is returned by one of the IShapeFactory_dg.CreateSurface()
    // functions.
    public interface IBSplineSurface_dg : IUnk
    {
        /// <summary>
        /// Poles come as an IPointMatrix_dg indexed by U and V, and each direction has its own
        /// knots, multiplicities, degree and periodic flag.
        /// </summary>
        void Init(IPointMatrix_dg poles, IArrayDouble_dg knotsU, IArrayDouble_dg knotsV, IArrayInt_dg multiplicitiesU, IArrayInt_dg multiplicitiesV, int degreeU, int degreeV, [MarshalAs(UnmanagedType.U1)] bool periodicU, [MarshalAs(UnmanagedType.U1)] bool periodicV);

        /// <summary>
        /// Init1 also takes the weights as one IMatrix_dg.
        /// </summary>
        void Init1(IPointMatrix_dg poles, IMatrix_dg weights, IArrayDouble_dg knotsU, IArrayDouble_dg knotsV, IArrayInt_dg multiplicitiesU, IArrayInt_dg multiplicitiesV, int degreeU, int degreeV, [MarshalAs(UnmanagedType.U1)] bool periodicU, [MarshalAs(UnmanagedType.U1)] bool periodicV);
        /// <summary>
        /// Returns the spline properties for one direction, chosen by the u flag.
        /// </summary>
        IPartialSplineProps_dg GetAxialSplineProps([MarshalAs(UnmanagedType.U1)] bool u);
        /// <summary>
        /// Both pole-matrix dimensions come back in one PairInt_dg.
        /// </summary>
        PairInt_dg GetPoleMatrixSize();
        Point_dg GetPole(int indexU, int indexV);

        void SetPole(int indexU, int indexV, Point_dg point);

        void SetPole1(int indexU, int indexV, Point_dg point, double weight);
        IPointMatrix_dg GetPoles();
        double GetWeight(int indexU, int indexV);

        void SetWeight(int indexU, int indexV, double weight);
        IMatrix_dg GetWeights();
        Point_dg GetPoint(T2D_dg uv);
        Vect_dg GetNormal(T2D_dg uv);

        void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v);

        /// <summary>
        /// GetJet2 takes the U, V, second U, second V and mixed UV terms as separate Vect_dg
        /// parameters.
        /// </summary>
        void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv);
        Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv);
        ICurve_dg GetIsoCurve([MarshalAs(UnmanagedType.U1)] bool u, double paramAt);

        /// <summary>
        /// The index bounds are typed ValueType, so int arguments are boxed; the curve ModifyPoint
        /// uses ref ints instead.
        /// </summary>
        void ModifyPoint(T2D_dg uv, Point_dg point, ValueType firstIndexU, ValueType lastIndexU, ValueType firstIndexV, ValueType lastIndexV);
        void SwapUV();
    }

    // Summary:
    //     interface IBezierSurface is used to create or query a Bezier surface.
    // 
    // An IBezierSurface object is returned by one of the IShapeFactory_dg.CreateSurface()
    // functions.
    public interface IBezierSurface_dg : IUnk
    {
        /// <summary>
        /// A Bezier surface takes only poles and optional weights, with no knots, multiplicities or
        /// degrees.
        /// </summary>
        void Init(IPointMatrix_dg poles);

        void Init1(IPointMatrix_dg poles, IMatrix_dg weights);
        IPartialBezierProps_dg GetAxialProps([MarshalAs(UnmanagedType.U1)] bool u);
        PairInt_dg GetPoleMatrixSize();
        Point_dg GetPole(int indexU, int indexV);

        void SetPole(int indexU, int indexV, Point_dg point);

        void SetPole1(int indexU, int indexV, Point_dg point, double weight);
        IPointMatrix_dg GetPoles();
        double GetWeight(int indexU, int indexV);

        void SetWeight(int indexU, int indexV, double weight);
        IMatrix_dg GetWeights();
        Point_dg GetPoint(T2D_dg uv);
        Vect_dg GetNormal(T2D_dg uv);

        void GetJet1(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v);

        void GetJet2(T2D_dg uv, Point_dg point, Vect_dg d1u, Vect_dg d1v, Vect_dg d2u, Vect_dg d2v, Vect_dg d2uv);
        Vect_dg GetJetN(T2D_dg uv, int Nu, int Nv);
        ICurve_dg GetIsoCurve([MarshalAs(UnmanagedType.U1)] bool u, double paramAt);
        /// <summary>
        /// Unlike the B-spline surface, this interface adds Transform by an IFrame_dg and a Clone
        /// that returns an IBezierSurface_dg.
        /// </summary>
        void SwapUV();
        void Transform(IFrame_dg transform);
        IBezierSurface_dg Clone();
    }
    /// <summary>
    /// GetBitmapData and GetBits both return IBlob_dg, while GetInfo returns a Bitmap_dg.
    /// </summary>
    public interface IBitmap_dg : IUnk
    {
        IBlob_dg GetBitmapData();
        Bitmap_dg GetInfo();
        IBlob_dg GetBits();
    }
}
