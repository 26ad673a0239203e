/*
 * Declares a compound as an indexed collection of IBRepShape_DG members with count, access,
 * addition, removal and enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IBRepCompound_DG : IUnk
    {
        int GetShapeCount();
        IBRepShape_DG GetShape(int index);
        void AddShape(IBRepShape_DG shape);
        /// <summary>
        /// Takes the kind of the new member as a ShapeType_DG and returns the added shape.
        /// </summary>
        IBRepShape_DG AddNewShape(ShapeType_DG type);
        void RemoveShape(IBRepShape_DG shape);
        IEnumerator GetEnumerator();
    }
}
