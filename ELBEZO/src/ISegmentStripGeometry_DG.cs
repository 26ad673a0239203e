namespace ELBEZO
{
    /// <summary>Cette interface donne accés à l'index des géométries de type segment.</summary> 
    public interface ISegmentStripGeometry_DG : IUnk
    {
        /// <summary>
        /// Points that the index refers to.
        /// </summary>
        IPointSetGeometry_DG GetPointSet();

        /// <summary>
        /// Indexes into the point set that define the segments.
        /// </summary>
        IArrayInt_DG GetIndex();
    }
}
