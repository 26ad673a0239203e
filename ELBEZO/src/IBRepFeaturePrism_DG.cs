/*
 * Declares a prism feature. Init takes a workpiece, base shape, sketch face, offset and fuse flag,
 * and Add pairs an edge with a face along it. The Perform variants end the extrusion at a length,
 * at or between shapes, at the end, from the end, through everything, or at a height.
 */
namespace ELBEZO
{
    public interface IBRepFeaturePrism_DG : IUnk
    {
        void Init(IBRepGeometry_DG workpiece, IBRepShape_DG shapeBase, IBRepFace_DG sketchFace, VectDg offset, bool fuse);
        void Add(IBRepEdge_DG edge, IBRepFace_DG faceAlong);
        void Perform(double length);
        void Perform(IBRepShape_DG shapeUntil);
        void Perform(IBRepShape_DG shapeFrom, IBRepShape_DG shapeUntil);
        void PerformUntilEnd();
        void PerformFromEnd(IBRepShape_DG faceUntil);
        void PerformThruAll();
        /// <summary>
        /// The only Perform variant that takes both a limiting shape and a length.
        /// </summary>
        void PerformUntilHeight(IBRepShape_DG shapeUntil, double length);
    }
}
