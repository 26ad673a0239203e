/*
 * Defines a named 2D entity with a read-only Type, visibility, a primary interface, frame,
 * appearance, bounding rectangle, copy, clone and extended properties.
 */
namespace ELBEZO
{
    public interface IEntity2d_DG : IUnk
    {

		string Name{ get; set; }
		string Type{ get; }
		bool Visible{ get; set; }
		string GetPrimaryInterfaceType();
		IUnk GetPrimaryInterface();
		IFrame2d_DG GetLocation();
		IAppearance_DG GetAppearance();
		void SetColor(System.Drawing.Color clr);
		RectangleDg GetBoundingRectangle();
		void Copy(IEntity2d_DG entity);
		IEntity2d_DG Clone();
		IDictionary_DG GetExtendedProperties();
	}
}
