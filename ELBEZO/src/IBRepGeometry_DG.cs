/*
 * Declares a holder for one IBRepShape_DG, with a factory for new shapes and a Clear operation.
 */
namespace ELBEZO
{
    public interface IBRepGeometry_DG : IUnk
    {
        IBRepShape_DG Shape { get; set; }
        IBRepShape_DG CreateShape(ShapeType_DG type);
        void Clear();
    }
}
