using System;

namespace ELBEZO
{
    /// <summary>Cette interface donne accès aux options de lecture et d'écriture STL.</summary> 
    public interface ISTLDataContext_DG : IUnk
    {
        /// <summary>
        /// Binary STL when true, ASCII STL otherwise.
        /// </summary>
        Boolean Binary { get; set; }

        /// <summary>
        /// When true, each solid becomes its own object.
        /// </summary>
        Boolean SeparateObjects { get; set; }

        /// <summary>
        /// Crease angle used to compute normals.
        /// </summary>
        double CreaseAngle { get; set; }

        /// <summary>
        /// When true, builds an entity tree.
        /// </summary>
        Boolean BuildTree { get; set; }

        /// <summary>
        /// Type of analysis run on the data.
        /// </summary>
        STLAnalysisType_DG AnalysisType { get; set; }
    }
}
