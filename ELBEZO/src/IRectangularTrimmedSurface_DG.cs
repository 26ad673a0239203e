namespace ELBEZO
{
    /// <summary>Cette interface donne accès au trim range depuis une géométrie.</summary>
    public interface IRectangularTrimmedSurface_DG : IUnk
    {
        /// <summary>
        /// Parameter rectangle to which the surface is trimmed.
        /// </summary>
        RectangleDg Trim { get; set; }

        /// <summary>
        /// Underlying surface before trimming.
        /// </summary>
        IUVSurface_DG Surface { get; set; }

        /// <summary>
        /// Trim range in u when u is true, otherwise in v.
        /// </summary>
        void GetTrimRange(bool u, out double min, out double max);

        /// <summary>
        /// Same range returned as a RangeDg.
        /// </summary>
        RangeDg GetTrimRange(bool u);

        /// <summary>
        /// Sets the trim range in u or in v.
        /// </summary>
        void SetTrimRange(bool u, double min, double max);

        /// <summary>
        /// Sets the trim range from a RangeDg.
        /// </summary>
        void SetTrimRange(bool u, RangeDg range);
    }
}
