namespace DGAdaptor
{
    /// <summary>
    /// View types of the 2D overlay editor, as GetViewType returns them: the edge editor switches the
    /// control to its overlay menu, the surface view brings back the standard one.
    /// </summary>
    public enum LocalOverlayViewType
    {
        LocalOverlayViewTypeSNPHEdge = 2,
        LocalOverlayViewTypeSNPHSurface = 3,
    }
}
