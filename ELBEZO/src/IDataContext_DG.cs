/*
 * Exposes two read-write flags, Verbose and NoWarnings.
 */
namespace ELBEZO
{
    public interface IDataContext_DG : IUnk
    {

		bool Verbose{ get; set; }
		bool NoWarnings{ get; set; }

	}
}
