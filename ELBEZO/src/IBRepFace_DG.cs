/*
 * Declares a face over an IUVSurface_DG, bounded by wires, that can be queried either by UV
 * parameters or by ratios within its parameter ranges. GetRatiosAt and GetParametersAtRatios
 * convert between the two forms. GetVertexUV and GetEdgeUV give the UV location of topology on
 * this face.
 */
namespace ELBEZO
{
    public interface IBRepFace_DG : IUnk
    {
        IUVSurface_DG Surface { get; set; }
        bool IsSurfaceReversed();
        void SwapExternalSide();
        int GetWireCount();
        IBRepWire_DG GetWire(int index);
        void AddWire(IBRepWire_DG wire);
        /// <summary>
        /// This overload builds a wire from a loop of 2D points and returns it.
        /// </summary>
        IBRepWire_DG AddWire(I2DPointArray_DG uvLoop);
        IBRepWire_DG AddNewWire();
        void RemoveWire(IBRepWire_DG wire);
        IShapeArray_DG GetWires();
        IShapeArray_DG GetEdges();
        IShapeArray_DG GetVertices();
        bool IsTrimmed();
        /// <summary>
        /// The bool selects the U range when true and the V range when false, as its name u
        /// suggests; both limits come back through the out arguments.
        /// </summary>
        void GetParameterRange(bool u, out double min, out double max);
        RectangleDg GetRanges();
        PointDg GetPoint(T2DDg uv);
        VectDg GetNormal(T2DDg uv);
        T2DDg GetRatiosAt(T2DDg uv);
        T2DDg GetParametersAtRatios(T2DDg ratios);
        PointDg GetPointAtRatios(T2DDg ratios);
        VectDg GetNormalAtRatios(T2DDg ratios);
        T2DDg GetVertexUV(IBRepVertex_DG vertex);
        T2DDg GetEdgeUV(IBRepEdge_DG edge, double ratioAlongEdge);
        int FindWire(IBRepWire_DG wire);
        /// <summary>
        /// FindEdge and FindVertex return an int and pass the position within the wire back through
        /// the out argument.
        /// </summary>
        int FindEdge(IBRepEdge_DG edge, out int idxEdgeInWire);
        int FindVertex(IBRepVertex_DG vertex, out int idxVertexInWire);
    }
}
