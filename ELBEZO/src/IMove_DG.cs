namespace ELBEZO
{
    /// <summary>Cette inferface est adossée à une <c>courbe d'origine</c> et aux repères de déplacement. Elle permet
    /// de générer une array de repères composant le mouvement</summary>  
    public interface IMove_DG : IUnk
    {
        /// <summary>
        /// Curve that the origin follows during the motion.
        /// </summary>
        ICurve_DG OriginPath { get; set; }

        /// <summary>
        /// Frames that sample the motion along its path.
        /// </summary>
        IFrameArray_DG GetFrameArray();


        /// <summary>
        /// Placement at parameter t.
        /// </summary>
        IFrame_DG GetFrameAt(double t);

        /// <summary>
        /// Curve that guides one axis; 0 is X, 1 is Y, 2 is Z.
        /// </summary>
        ICurve_DG GetAxisPath(int axis);

        /// <summary>
        /// Sets the curve that guides one axis.
        /// </summary>
        void SetAxisPath(int axis, ICurve_DG curve);


        /// <summary>
        /// Prepares parametrisation data of the given type.
        /// </summary>
        void CreateAttributes(MoveParametrisationType_DG type);

        /// <summary>
        /// Orients the frames along the path tangent.
        /// </summary>
        void DefineTangential();
    }
}
