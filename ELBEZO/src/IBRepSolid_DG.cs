/*
 * Declares a solid as one outer shell plus indexed inner shells, with enumeration.
 */
using System.Collections;

namespace ELBEZO
{
    public interface IBRepSolid_DG : IUnk
    {
        /// <summary>
        /// Takes a create flag, unlike GetInnerShell, which takes only an index.
        /// </summary>
        IBRepShell_DG GetOuterShell(bool create);
        void SetOuterShell(IBRepShell_DG shell);
        int GetInnerShellCount();
        IBRepShell_DG GetInnerShell(int index);
        void AddInnerShell(IBRepShell_DG shell);
        IBRepShell_DG AddNewInnerShell();
        /// <summary>
        /// A single removal call whose signature makes no distinction between outer and inner
        /// shells.
        /// </summary>
        void RemoveShell(IBRepShell_DG shell);
        IEnumerator GetEnumerator();
    }
}
