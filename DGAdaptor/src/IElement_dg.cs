/*
 * Declares an element whose double parameters can be reached by int id or by string name;
 * GetParamName and GetParamId convert between the two, and GetElemClassName returns a class name
 * string.
 */
namespace DGAdaptor
{
    public interface IElement_dg: IUnk
    {
        #region Methods

        int GetParamCount();

        double GetParam(
            int id);

        void SetParam(
            int id,
            double val);

        double GetNamedParam(
            string paramName);

        void SetNamedParam(
            string paramName,
            double d);

        string GetParamName(
            int id);

        int GetParamId(
            string paramName);

        string GetElemClassName();

        #endregion 
    }
}
