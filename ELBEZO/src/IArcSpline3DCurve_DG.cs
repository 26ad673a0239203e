/*
 * Declares a curve made of arc pieces, each read by index as an IArc_DG, with its normals, a
 * curvature array and two smoothing operations.
 */
namespace ELBEZO
{
    public interface IArcSpline3DCurve_DG : IUnk
    {
        IPointArray_DG GetSplineNormals();
        IArrayDouble_DG GetCurvatureArray();
        IArc_DG GetSpline(int index);
        void MakeSmoothModifyCurvatures();
        /// <summary>
        /// Takes one curvature value; MakeSmoothModifyCurvatures takes none.
        /// </summary>
        void MakeSmoothAlternating(double curvature);
    }
}
