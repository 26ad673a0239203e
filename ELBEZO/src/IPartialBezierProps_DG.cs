namespace ELBEZO
{
    /// <summary>Cette interface permet de tester si un objet Bezier est fermé.
    /// <para>Une courbe Bezier est fermée si ses deux extrémités coincident.</para>
    /// </summary>
    public interface IPartialBezierProps_DG : IUnk
    {
        /// <summary>
        /// Degree of the Bezier; GetPoleCount depends on it.
        /// </summary>
        int Degree { get; set; }

        /// <summary>
        /// Number of control points.
        /// </summary>
        int GetPoleCount();

        /// <summary>
        /// True when the first and last poles coincide.
        /// </summary>
        bool IsClosed();

        /// <summary>
        /// Reverses the parameter direction.
        /// </summary>
        void Reverse();
    }
}
