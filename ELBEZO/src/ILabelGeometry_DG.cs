namespace ELBEZO
{
    /// <summary>Cette interface sert à instancier une géométrie de label.</summary> 
    public interface ILabelGeometry_DG : IUnk
    {
        /// <summary>
        /// Label that this geometry draws.
        /// </summary>
        ILabel_DG GetLabel();

        /// <summary>
        /// Width and height of the label in model units.
        /// </summary>
        T2DDg GetGeometricSize();

        /// <summary>
        /// Sets the label height in model units.
        /// </summary>
        void SetGeometricHeight(double height);
    }

}
