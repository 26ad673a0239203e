namespace ELBEZO
{
    /// <summary>L'interface <b>IMaterial_DG</b> décrit un materiau.
    /// <para>Un materiau a essentiellement pour effet de modifier l'aspect des objets auquel il est associé.</para>
    /// </summary>
    public interface IMaterial_DG : IUnk
    {
        /// <summary>
        /// Specular exponent of the material.
        /// </summary>
        float Shininess { get; set; }

        /// <summary>
        /// When true, the material also applies to wireframe display.
        /// </summary>
        bool UseForWire { get; set; }

        /// <summary>
        /// Wireframe color used when the material applies to wire.
        /// </summary>
        System.Drawing.Color WireFrameColor { get; set; }

        /// <summary>
        /// When false, the material ignores lighting.
        /// </summary>
        bool LightingEnabled { get; set; }

        /// <summary>
        /// When true, wires use the global wire color instead of WireFrameColor.
        /// </summary>
        bool UseGlobalWireColor { get; set; }

        /// <summary>
        /// Color of one lighting component.
        /// </summary>
        System.Drawing.Color GetColor(LightComponent_DG component);

        /// <summary>
        /// Sets the color of one lighting component.
        /// </summary>
        void SetColor(LightComponent_DG component, System.Drawing.Color clr);
    }
}
