namespace DGAdaptor
{
    /// <summary>
    /// Screen-to-model picking through window pixel coordinates.
    /// </summary>
    public interface IPick_dg : IUnk
    {
        IEntity_dg GetEntityAt(int xWnd, int yWnd);

        // clipping of ray back plane
        IEntity_dg GetEntityAt1(int xWnd, int yWnd, Point_dg point);  // point; intersection between pick ray and object clipping plane

        /// <summary>
        /// Returns the hit point on a surface instead of only the entity.
        /// </summary>
        ISurfacePoint_dg GetSurfacePointAt(int xWnd, int yWnd);
    }
}
