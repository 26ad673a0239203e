/*
 * Declares a light source with a location, a type and a positioning mode; colors are read and
 * written per lighting component, and the location also has float overloads beside the PointDg
 * property.
 */
using System;


namespace ELBEZO
{
    /// <summary>Cette interface locace une source lumineuse.</summary> 
    public interface ILightSource_DG : IUnk
    {
        PointDg Location { get; set; }

        LightSourceType_DG Type { get; set; }

        LightPositioningType_DG PositioningType { get; set; }

        void GetLocation(out float x, out float y, out float z);

        void SetLocation(float x, float y, float z);

        System.Drawing.Color GetColor(LightComponent_DG component);

        void SetColor(LightComponent_DG component, System.Drawing.Color color);
    }
}
