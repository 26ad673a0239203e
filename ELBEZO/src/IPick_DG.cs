namespace ELBEZO
{
    /// <summary>Cette interface rencontre un objet entrant en collision avec un RAY entre un point dans l'espace et le point tiré par l'utilisateur.
    /// <para>Un RAY est défini comme une demi-ligne infinie dans une direction.</para> 
    /// </summary>
    public interface IPick_DG : IUnk
    {
        /// <summary>
        /// Entity under a window pixel, or null when none is hit.
        /// </summary>
        IEntity_DG GetEntityAt(int xWnd, int yWnd);

        /// <summary>
        /// Also returns the 3D point that was hit.
        /// </summary>
        IEntity_DG GetEntityAt(int xWnd, int yWnd, out PointDg point);

        /// <summary>Appeler cette méthode pour récupérer le point de surface rencontré par la ligne RAY sortant.</summary> 
        ISurfacePoint_DG GetSurfacePointAt(int xWnd, int yWnd);

    }
}
