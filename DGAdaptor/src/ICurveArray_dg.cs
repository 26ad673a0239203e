/*
 * Declares an index-based list of ICurve_dg with a count, indexed read, append, and removal of one
 * item or of all items.
 */
namespace DGAdaptor
{
    public interface ICurveArray_dg: IUnk
    {
        #region Methods

        int GetCount();

        ICurve_dg GetAt(
            int index);

        void RemoveAt(
            int index);

        void RemoveAll();

        void Add(
            ICurve_dg curve);

        #endregion 
    }
}
