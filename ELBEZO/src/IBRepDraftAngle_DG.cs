/*
 * Declares a draft tool whose Init takes the shape and whose Build returns the result.
 */
namespace ELBEZO
{
    public interface IBRepDraftAngle_DG : IUnk
    {
        void Init(IBRepShape_DG shape);
        /// <summary>
        /// Takes a face, direction, angle and neutral plane, and reports success as a bool.
        /// </summary>
        bool Add(IBRepFace_DG face, VectDg direction, double angle, IPlane_DG neutralPlane);
        IBRepShape_DG Build();
    }
}
