namespace ELBEZO
{
    /// <summary>Cette interface donne accès au <c>mesh</c> associé à la géométrie.
    /// <para>Ne pas manquer de vérifier que le <c>mesh</c> est valide après avoir instancié sa référence.</para>
    /// <para>Un <c>mesh</c> est valide si il a des <c>simplex</c> et des <c>vertex</c>.</para>
    /// </summary>
    public interface IMeshGeometry_DG : IUnk
    {
        /// <summary>Accéder ou paramètrer le maillage associé avec la géométrie.</summary> 
        IMesh_DG Mesh { get; set; }
    }
}
