namespace ELBEZO
{
    /// <summary>Cette interface sert à instancier un polygone 3D.</summary> 
    public interface IPolygon3D_DG : IUnk
    {
        /// <summary>
        /// Vertices of the polygon.
        /// </summary>
        IPointArray_DG Points { get; set; }

        /// <summary>
        /// Parameter value at each point.
        /// </summary>
        IArrayDouble_DG Parameters { get; set; }

        /// <summary>
        /// Number of vertices.
        /// </summary>
        int GetPointCount();

        /// <summary>
        /// True when the first and last vertices coincide.
        /// </summary>
        bool IsClosed();
    }
}
