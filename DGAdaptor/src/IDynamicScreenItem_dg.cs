/*
 * Declares a screen item with a T2D_dg size and a Point_dg attachment point, each read and written
 * through a get and set pair.
 */
namespace DGAdaptor
{
    public interface IDynamicScreenItem_dg: IUnk
    {
        #region Methods

        T2D_dg GetSize();

        void SetSize(
            T2D_dg size);

        Point_dg GetAttachmentPoint();

        void SetAttachmentPoint(
            Point_dg pt);

        #endregion 
    }
}
