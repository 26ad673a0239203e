/*
 * Declares double parameters reachable by integer id or by name, conversion between ids and names,
 * and the element class name.
 */
namespace ELBEZO
{
    public interface IElement_DG : IUnk
    {

		int GetParamCount();
		double GetParam(int id);
		void SetParam(int id,  double val);
		double GetNamedParam(string paramName);
		void SetNamedParam(string paramName,  double d);
		string GetParamName(int id);
		int GetParamId(string paramName);
		string GetElemClassName();
	}
}
