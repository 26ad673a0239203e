namespace ELBEZO
{
    /// <summary>Cette interface donne accès aux points depuis une géométrie.</summary> 
    public interface IPointSetGeometry_DG : IUnk
    {
        /// <summary>
        /// When true, GetColors holds one color per point.
        /// </summary>
        bool ColorPerVertex { get; set; }


        /// <summary>
        /// Points of the geometry.
        /// </summary>
        IPointArray_DG GetPoints();


        /// <summary>
        /// Per-point colors used when ColorPerVertex is true.
        /// </summary>
        IPointArray_DG GetColors();
    }
}
