/*
 * Declares an error list that can be read as a count, a single string, or a string at an int
 * index.
 */
namespace DGAdaptor
{
    public interface IError_dg: IUnk
    {
        #region Methods

        string GetError();

        string GetErrorEx(
            int index);

        int GetCount();

        #endregion 
    }
}
