namespace ELBEZO
{
    /// <summary>Cette interface permet d'instancier et de gérer les sources lumineuses d'un model.</summary> 
    public interface ILighting_DG : IUnk
    {
        /// <summary>
        /// Number of light sources; valid indexes run from 0 to LightSourceCount - 1.
        /// </summary>
        int LightSourceCount { get; set; }

        /// <summary>
        /// Light source at a zero-based index.
        /// </summary>
        ILightSource_DG GetLightSource(int index);

        /// <summary>
        /// Removes the light at that index, so later indexes shift down.
        /// </summary>
        void RemoveLightSource(int index);

        /// <summary>
        /// Creates a light, appends it, and returns it.
        /// </summary>
        ILightSource_DG Add();

        /// <summary>
        /// Removes every light source.
        /// </summary>
        void RemoveAll();
    }
}
