/*
 * Declares a factory for boundary-representation topology: vertices, edges, wires, faces, shells,
 * solids, composite solids and compounds, each created empty or from geometry. It also has
 * operations that attach pieces to a container, detach them, or reshape an existing vertex, edge
 * or face. Edges can be built from two PointDg ends, from a line, circle or 3D curve, or from a 2D
 * curve paired with a UV surface. Overloads that take IBRepVertex_DG ends let a caller pass
 * existing vertices instead of positions. Faces come from analytic surfaces, a general UV surface
 * or a bounding wire.
 */
namespace ELBEZO
{
    public interface IBRepBuilder_DG : IUnk
    {
        IBRepVertex_DG CreateVertex();
        IBRepVertex_DG CreateVertex(PointDg position);
        IBRepEdge_DG CreateEdge();
        IBRepEdge_DG CreateEdge(PointDg end0, PointDg end1);
        IBRepEdge_DG CreateEdge(ILine_DG line);
        IBRepEdge_DG CreateEdge(ILine_DG line, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1);
        IBRepEdge_DG CreateEdge(ICircle_DG circle);
        IBRepEdge_DG CreateEdge(ICircle_DG circle, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1);
        IBRepEdge_DG CreateEdge(ICurve_DG curve);
        IBRepEdge_DG CreateEdge(ICurve_DG curve, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1);
        /// <summary>
        /// The curveUV overloads pair a 2D curve with an IUVSurface_DG; the variants add end points
        /// or end vertices, and an optional RangeDg over that curve's parameter.
        /// </summary>
        IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface);
        IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, RangeDg rangeCurveUVParam);
        IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, PointDg end0, PointDg end1);
        IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1);
        IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, PointDg end0, PointDg end1, RangeDg rangeCurveUVParam);
        IBRepEdge_DG CreateEdge(ICurve2d_DG curveUV, IUVSurface_DG surface, IBRepVertex_DG vertex0, IBRepVertex_DG vertex1, RangeDg rangeCurveUVParam);
        IBRepWire_DG CreateWire();
        IBRepWire_DG CreateWire(PointDg end0, PointDg end1);
        /// <summary>
        /// Wires come from two or three explicit points or vertices, or from a whole array; only
        /// the three-item and array forms take a closed flag.
        /// </summary>
        IBRepWire_DG CreateWire(PointDg point0, PointDg point1, PointDg point2, bool closed);
        IBRepWire_DG CreateWire(IPointArray_DG points, bool closed);
        IBRepWire_DG CreateWire(IBRepVertex_DG vertex0, IBRepVertex_DG vertex1);
        IBRepWire_DG CreateWire(IBRepVertex_DG vertex0, IBRepVertex_DG vertex1, IBRepVertex_DG vertex2, bool closed);
        IBRepWire_DG CreateWire(IShapeArray_DG vertices, bool closed);
        IBRepFace_DG CreateFace();
        IBRepFace_DG CreateFace(IPlane_DG plane);
        IBRepFace_DG CreateFace(ICylinder_DG cylinder);
        IBRepFace_DG CreateFace(ICone_DG cone);
        IBRepFace_DG CreateFace(ISphere_DG sphere);
        IBRepFace_DG CreateFace(ITorus_DG torus);
        IBRepFace_DG CreateFace(IUVSurface_DG surface);
        IBRepFace_DG CreateFace(IBRepWire_DG wire);
        /// <summary>
        /// The sphere and torus overloads are the only face creators that take both a wire and an
        /// inside flag.
        /// </summary>
        IBRepFace_DG CreateFace(ISphere_DG sphere, IBRepWire_DG wire, bool inside);
        IBRepFace_DG CreateFace(ITorus_DG torus, IBRepWire_DG wire, bool inside);
        IBRepShell_DG CreateShell();
        IBRepSolid_DG CreateSolid();
        IBRepCompositeSolid_DG CreateCompositeSolid();
        IBRepCompound_DG CreateCompound();
        /// <summary>
        /// Chooses the shape kind at run time from a ShapeType_DG instead of through a typed
        /// creator.
        /// </summary>
        IBRepShape_DG CreateShape(ShapeType_DG type);
        /// <summary>
        /// Add and Remove take the containing shape first and the piece second.
        /// </summary>
        void Add(IBRepShape_DG shapeTo, IBRepShape_DG shapeBeingAdded);
        void Remove(IBRepShape_DG shapeFrom, IBRepShape_DG shapeToRemove);
        void ModifyVertex(IBRepVertex_DG vertex, PointDg position);
        /// <summary>
        /// A vertex can be placed by a PointDg, by a parameter on an edge (optionally with a face),
        /// or by a T2DDg on a face.
        /// </summary>
        void ModifyVertex(IBRepVertex_DG vertex, double position, IBRepEdge_DG edge);
        void ModifyVertex(IBRepVertex_DG vertex, double position, IBRepEdge_DG edge, IBRepFace_DG face);
        void ModifyVertex(IBRepVertex_DG vertex, T2DDg uv, IBRepFace_DG face);
        void ModifyEdge(IBRepEdge_DG edge, ICurve2d_DG curve, IBRepFace_DG face);
        void ModifyEdge(IBRepEdge_DG edge, ICurve2d_DG curve1, ICurve2d_DG curve2, IBRepFace_DG face);
        /// <summary>
        /// ModifyFace takes either a naturalBounds flag or explicit RangeDg limits in U and V.
        /// </summary>
        void ModifyFace(IBRepFace_DG face, IUVSurface_DG surface, bool naturalBounds);
        void ModifyFace(IBRepFace_DG face, IUVSurface_DG surface, RangeDg rangeU, RangeDg rangeV);
    }
}
