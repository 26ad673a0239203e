/*
 * Declares a font with an int size and a face name string, each with a getter and a setter, plus
 * Copy from another IFont_dg.
 */
namespace DGAdaptor
{
    public interface IFont_dg: IUnk
    {
        #region Methods

        int GetSize();

        void SetSize(
            int size);

        string GetFaceName();

        void SetFaceName(
            string name);

        void Copy(
            IFont_dg font);

        #endregion 
    }
}
