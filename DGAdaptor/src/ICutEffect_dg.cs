/*
 * Declares an effect driven through Setup on an IEntity_dg, Begin on an IMove_dg path, Show with a
 * float t, and End; Chain links it to another ICutEffect_dg.
 */
namespace DGAdaptor
{
    public interface ICutEffect_dg: IUnk
    {
        #region Methods
 
        /// <summary>
        /// The @ prefix lets the C# keyword object serve as the parameter name.
        /// </summary>
        void Setup(
            IEntity_dg @object);

        void Begin(
            IMove_dg path);

        void Show(
            float t);

        void End();

        void Chain(
            ICutEffect_dg effectNextMove);
 
        #endregion 
    }
}
