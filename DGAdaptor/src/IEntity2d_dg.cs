/*
 * Declares a 2D entity with a name, type strings, a primary interface returned as IUnk, an
 * IFrame2d_dg location, appearance, color as three floats, a visibility flag marshalled as one
 * byte, a Rectangle_dg bound, Copy and Clone, and extended properties as an IDictionary_dg.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IEntity2d_dg: IUnk
    {
        #region Methods

        string GetName();

        void SetName(
            string name);

        string GetType();

        string GetPrimaryInterfaceType();

        /// <summary>
        /// GetPrimaryInterface returns IUnk, so the caller casts it to the type named by
        /// GetPrimaryInterfaceType.
        /// </summary>
        IUnk GetPrimaryInterface();

        IFrame2d_dg GetLocation();

        IAppearance_dg GetAppearance();

        void SetColor(
            float red,
            float green,
            float blue);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsVisible();

        void SetVisible(
            [MarshalAs(UnmanagedType.U1)]
            bool visible);

        Rectangle_dg GetBoundingRectangle();

        void Copy(
            IEntity2d_dg entity);

        IEntity2d_dg Clone();

        IDictionary_dg GetExtendedProperties();

        #endregion 
    }
}
