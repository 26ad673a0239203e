using System.Collections;
namespace ELBEZO
{
    /// <summary>Cette classe modélise un dictionnaire associant deux objets (l'un sert de <c>clé</c>, l'autre de <c>valeur</c>).</summary>
    public interface IMapUnkn_DG : IUnk
    {
        /// <summary>
        /// Number of pairs.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// True when Count is 0.
        /// </summary>
        bool IsEmpty();

        /// <summary>
        /// Test whether a key is present, made before calling GetAt.
        /// </summary>
        bool IsIn(IUnk key);

        /// <summary>
        /// Value stored for key.
        /// </summary>
        IUnk GetAt(IUnk key);

        /// <summary>
        /// Sets the value for key, adding the pair or replacing the existing value.
        /// </summary>
        void SetAt(IUnk key, IUnk value);

        /// <summary>
        /// Removes the pair for key.
        /// </summary>
        void RemoveAt(IUnk key);

        /// <summary>
        /// Removes every pair.
        /// </summary>
        void Clear();

        /// <summary>
        /// Enumerator over the pairs.
        /// </summary>
        System.Collections.IEnumerator GetEnumerator();
    }
}
