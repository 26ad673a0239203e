namespace ELBEZO
{
    /// <summary>Cette interface représente une <c>MeshPoint</c>.
    /// <para>Elle peut être utilisée pour mesurer une distance entre une géométrie et un <c>mesh</c>.</para> 
    /// </summary>
    public interface IMeshPoint_DG : IUnk
    {
        /// <summary>Accéder aux coordonnnées du point.</summary>
        PointDg GetPoint();

        /// <summary>Récupérer la localisation du point sur le maillage <c>mesh</c>.</summary> 
        PointVsSimplexLocation_DG GetLocation();

        /// <summary>Récupérer l'arête du simplex contenant le point.</summary> 
        int GetEdge();

        /// <summary>Accéder à la position du simplex dans la liste des simplex.</summary> 
        ulong GetSimplexListPosition();
    }
}
