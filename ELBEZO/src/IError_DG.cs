/*
 * Exposes an error count, a single error string, and errors by index.
 */
namespace ELBEZO
{
    public interface IError_DG : IUnk
    {

		int Count { get; }
		string GetError();
		string GetErrorEx(int index);
	}
}
