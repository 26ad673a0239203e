/*
 * Declares the settings used to initialise a control: active and visible flags, a model path
 * string, flags for showing global axes and rendering solid, and a background color. Every bool
 * crosses as a single byte. ResetToDefaults and ReleaseContext take no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IControlInitialisationContext_dg: IUnk
    {
        #region Methods

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsActive();

        void SetActive(
            [MarshalAs(UnmanagedType.U1)]
            bool active);

        void ReleaseContext();

        string GetModelPath();

        void SetModelPath(
            string path);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetShowGlobalAxes();

        void SetShowGlobalAxes(
            [MarshalAs(UnmanagedType.U1)]
            bool show);

        /// <summary>
        /// The background color is a boxed System.ValueType in both directions, so the caller casts
        /// the value from the getter back to its struct type.
        /// </summary>
        System.ValueType GetBackgroundColor();

        void SetBackgroundColor(
            System.ValueType color);

        [return: MarshalAs(UnmanagedType.U1)]
        bool GetRenderSolid();

        void SetRenderSolid(
            [MarshalAs(UnmanagedType.U1)]
            bool solid);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVisible();

        void SetVisible(
            [MarshalAs(UnmanagedType.U1)]
            bool visible);

        void ResetToDefaults();

        /// <summary>
        /// Extended and user-defined properties are both exposed as IContext_dg, so they are read
        /// and written through that interface's int-id accessors.
        /// </summary>
        IContext_dg GetExtendedProperties();

        IContext_dg GetUserDefinedProperties();

        #endregion 
    }
}
