/*
 * Declares a cylinder defined by a radius and an IFrame_dg location; these can be set separately
 * or together through Init, and the interface has Copy and Clone.
 */
namespace DGAdaptor
{
    public interface ICylinder_dg: IUnk
    {
        #region Methods

        double GetRadius();

        void SetRadius(
            double radius);

        IFrame_dg GetLocation();

        void SetLocation(
            IFrame_dg frame);

        void Init(
            IFrame_dg frame,
            double radius);

        void Copy(
            ICylinder_dg cylinder);

        ICylinder_dg Clone();

        #endregion 
    }
}
