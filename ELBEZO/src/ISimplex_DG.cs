/*
 * Declares a triangle of a surface mesh, giving per-corner vertices, normals and normal indices, a
 * face normal, and per-side edges and adjacent simplices.
 */
namespace ELBEZO
{
    /// <summary>Cette interface gère l'élement de base d'un maillage surfacique dans l'espace tridimensionnel.</summary>
    public interface ISimplex_DG : IUnk
    {
        /// <summary>
        /// Returns a ulong vertex handle, the same type IMesh_DG.GetVertexPosition takes to return
        /// coordinates.
        /// </summary>
        ulong GetVertexPosition(int corner);

        VectDg GetFaceNormal();

        void GetFaceNormal(out double vx, out double vy, out double vz);


        VectDg GetNormal(int corner);

        void GetNormal(int corner,
            out double vx, out double vy, out double vz);


        int GetNormalIndex(int corner);

        void SetNormalIndex(int corner, int index);


        IVertexSegment_DG GetEdge(int side);

        ISimplex_DG GetAdjacentSimplex(int side);

        bool IsInteriorSimplex();
    }
}
