/*
 * Declares a composite solid as an indexed collection of IBRepSolid_DG members with count, access,
 * addition, removal and enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IBRepCompositeSolid_DG : IUnk
    {
        int GetSolidCount();
        IBRepSolid_DG GetSolid(int index);
        void AddSolid(IBRepSolid_DG solid);
        /// <summary>
        /// Returns the solid it adds, so the caller can fill it in.
        /// </summary>
        IBRepSolid_DG AddNewSolid();
        void RemoveSolid(IBRepSolid_DG solid);
        IEnumerator GetEnumerator();
    }
}
