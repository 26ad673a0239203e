using System.Collections;
namespace ELBEZO
{
    /// <summary>Cette classe retourne un ensemble ordonné de tous les parametres d'une courbe réelle R1.</summary>
    public interface ISetR1_DG :IUnk
    {
        /// <summary>
        /// True when the set holds no ranges.
        /// </summary>
        bool IsEmpty();

        /// <summary>
        /// Number of disjoint ranges.
        /// </summary>
        int GetRangeCount();

        /// <summary>
        /// Range at a zero-based index.
        /// </summary>
        RangeDg GetRange(int index);

        /// <summary>
        /// Enumerator over the ranges.
        /// </summary>
        IEnumerator GetEnumerator();
    }
}
