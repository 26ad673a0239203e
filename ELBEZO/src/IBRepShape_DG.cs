/*
 * Declares the common shape contract: its kind, and its sub-shapes and ancestors filtered by
 * ShapeType_DG. It also covers three identity tests, hash, tolerance and validity, an optional
 * color switched by ColorEnabled, and an appearance object.
 */
using System.Drawing;

namespace ELBEZO
{
    public interface IBRepShape_DG : IUnk
    {
        bool ColorEnabled { get; set; }
        Color Color { get; set; }
        ShapeType_DG GetShapeType();
        IShapeArray_DG GetSubShapes(ShapeType_DG type);
        IShapeArray_DG GetAncestors(ShapeType_DG type);
        /// <summary>
        /// IsPartner, IsSame and IsEqual are three separate comparisons; choose the one whose
        /// identity level the caller needs.
        /// </summary>
        bool IsPartner(IBRepShape_DG other);
        bool IsSame(IBRepShape_DG other);
        bool IsEqual(IBRepShape_DG other);
        int GetHash();
        double GetTolerance();
        bool IsValid();
        void RemoveSubShape(IBRepShape_DG shape);
        EDim_DG GetDimension();
        /// <summary>
        /// Takes a create flag; DeleteAppearance is the matching removal call.
        /// </summary>
        IAppearance_DG GetAppearance(bool create);
        void DeleteAppearance();
    }
}
