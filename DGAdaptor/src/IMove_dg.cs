/*
 * Declares a motion built from frames and curves: a frame array, a frame at parameter t, an origin
 * path and per-axis paths.
 */
namespace DGAdaptor
{
    public interface IMove_dg : IUnk
    {
        IFrameArray_dg GetFrameArray();
        IFrame_dg GetFrameAt(double t); //  optional; reference ->  plane located at [t] on CNurbsCurve
       
        ICurve_dg GetOriginPath();
        void SetOriginPath(ICurve_dg curve);
        
        ICurve_dg GetAxisPath(int axis);
        void SetAxisPath(int axis, ICurve_dg curve);

        void CreateAttributes(int type);

        void DefineTangential(); 
    }
}
