/*
 * Declares a shell as an indexed list of faces with add, create, remove and enumeration
 * operations. It also provides helpers that create vertices and edges, and that collect all faces,
 * edges and vertices as an IShapeArray_DG.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IBRepShell_DG : IUnk
    {
        IBRepVertex_DG CreateVertex(double x, double y, double z);
        IBRepEdge_DG CreateEdge(IBRepVertex_DG vertex0, IBRepVertex_DG vertex1);
        int GetFaceCount();
        IBRepFace_DG GetFace(int index);
        void AddFace(IBRepFace_DG face);
        IBRepFace_DG AddNewFace();
        void RemoveFace(IBRepFace_DG face);
        IShapeArray_DG GetFaces();
        /// <summary>
        /// Takes the face's index rather than the face object.
        /// </summary>
        bool IsFaceReversed(int indexFace);
        void SwapExternalSide();
        IShapeArray_DG GetEdges();
        IShapeArray_DG GetVertices();
        IEnumerator GetEnumerator();
    }
}
