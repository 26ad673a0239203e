namespace ELBEZO
{
    /// <summary>Cette interface permet de construire le maillage d'un mesh  à partir de ses vertices.</summary> 
    public interface IMeshAlgor_DG : IUnk
    {
        /// <summary>
        /// Adds a point to the input set and returns its handle.
        /// </summary>
        ulong AddVertex(PointDg pt);

        /// <summary>
        /// Adds a point given by its coordinates and returns its handle.
        /// </summary>
        ulong AddVertex(double x, double y, double z);

        /// <summary>
        /// Builds the mesh from the added vertices; GetDefaults gives suggested argument values.
        /// </summary>
        void BuildMesh(float Radius, float minDist, float creaseDegrees);

        /// <summary>
        /// Suggested values for the arguments of BuildMesh.
        /// </summary>
        void GetDefaults(out float Radius, out float minDist, out float creaseDegrees);
    }

}
