/*
 * Declares an edge that carries a 3D curve, two end vertices chosen by an int end index, and
 * per-side 2D parameter curves that sit alongside the faces on each side. Points can be taken by
 * curve parameter or by ratio, and the Find methods map a vertex, face or surface back to an int
 * index.
 */
namespace ELBEZO
{
    public interface IBRepEdge_DG : IUnk
    {
        ICurve_DG GetCurve();
        void SetCurve(ICurve_DG curve);
        void SetCurve(ICurve_DG curve, PointDg endFirst, PointDg endLast);
        void SetCurve(ICurve_DG curve, double uFirst, double uLast);
        IBRepVertex_DG GetEndVertex(int end);
        void SetEndVertex(int end, IBRepVertex_DG vertex);
        /// <summary>
        /// Also returns the 2D curve's parameter limits through the two out arguments.
        /// </summary>
        ICurve2d_DG GetPCurve(int side, out double outMinParam, out double outMaxParam);
        void SetPCurve(int side, ICurve2d_DG curveUV);
        void SetPCurve(int side, ICurve2d_DG curveUV, T2DDg endFirst, T2DDg endLast);
        RangeDg GetRange();
        /// <summary>
        /// SetRange reports success as a bool; the SetCurve overloads return nothing.
        /// </summary>
        bool SetRange(double minParam, double maxParam);
        PointDg GetPoint(double u);
        PointDg GetPointRatio(double ratio);
        int FindEnd(IBRepVertex_DG vertex);
        IBRepVertex_DG GetOtherEnd(IBRepVertex_DG vertex);
        IBRepFace_DG GetFace(int side);
        IBRepFace_DG GetOtherFace(IBRepFace_DG face);
        int FindFace(IBRepFace_DG face);
        int FindSurface(IUVSurface_DG surface);
    }
}
