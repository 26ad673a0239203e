/*
 * Declares a wire as ordered vertices and edges, each read by index. It is grown by adding edges
 * or vertices, closed through CloseWire, or rebuilt from a point array.
 */
namespace ELBEZO
{
    public interface IBRepWire_DG : IUnk
    {
        int GetVertexCount();
        IBRepVertex_DG GetVertex(int index);
        int GetEdgeCount();
        IBRepEdge_DG GetEdge(int index);
        IBRepEdge_DG AddNewEdge(bool tail);
        bool AddEdge(IBRepEdge_DG edge);
        IBRepEdge_DG AddVertex(IBRepVertex_DG vertex);
        bool IsClosed();
        IBRepEdge_DG CloseWire();
        void InitFromPoints(IPointArray_DG points, bool closed);
        /// <summary>
        /// Returns a ThreeState_DG rather than a bool.
        /// </summary>
        ThreeState_DG IsEdgeReversed(int index);
        int FindVertex(IBRepVertex_DG vertex);
        int FindEdge(IBRepEdge_DG edge);
    }
}
