/*
 * Defines a parameter store keyed by integer id, with typed getters and setters for int, double,
 * bool, string, object and color, plus a count for each ContextParamType_DG.
 */
namespace ELBEZO
{
    public interface IContext_DG : IUnk
    {

		int GetParamCount(ContextParamType_DG type);
		int GetInt(int id);
		void SetInt(int id,  int val);
		double GetDouble(int id);
		void SetDouble(int id,  double val);
		bool GetBool(int id);
		void SetBool(int id,  bool val);
		string GetString(int id);
		void SetString(int id,  string val);
		object Get(int id);
		void Set(int id,  object @param);
		System.Drawing.Color GetColor(int id);
		void SetColor(int id,  System.Drawing.Color clr);
	}
}
