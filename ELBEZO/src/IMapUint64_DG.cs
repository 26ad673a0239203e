namespace ELBEZO
{
    /// <summary>Cette dictionnaire est une liste associative associant un <c>uint64</c> (clé) à un autre <c>uint64</c> (valeur).</summary>
    public interface IMapUint64_DG : IUnk
    {
        /// <summary>
        /// Number of key-value pairs.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// True when Count is 0.
        /// </summary>
        bool IsEmpty();

        /// <summary>
        /// Sets the value for key, adding the pair or replacing the existing value.
        /// </summary>
        void SetAt(ulong key, ulong value);

        /// <summary>
        /// Returns false when key is absent; value is only meaningful when it returns true.
        /// </summary>
        bool Lookup(ulong key, out ulong value);

        /// <summary>
        /// Returns false when key was absent.
        /// </summary>
        bool RemoveKey(ulong key);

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
