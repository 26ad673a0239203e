/*
 * Defines a string-keyed property store with typed getters and setters for int, double, bool,
 * three-state, string, object and IUnk values. It also offers per-item type, description, presence
 * and removal.
 */
namespace ELBEZO
{
    public interface IDictionary_DG : IUnk
    {

		int GetItemCount(EDictionaryType_DG type);
		/// <summary>
		/// Only this lookup takes an integer id; every other item lookup takes a name.
		/// </summary>
		string GetItemName(int id);
		string GetItemDescription(string name);
		EDictionaryType_DG GetItemType(string name);
		int GetInt(string name);
		void SetInt(string name,  int val);
		double GetDouble(string name);
		void SetDouble(string name,  double val);
		bool GetBool(string name);
		void SetBool(string name,  bool val);
		ThreeState_DG Get3State(string name);
		void Set3State(string name,  ThreeState_DG val);
		string GetString(string name);
		void SetString(string name,  string val);
		object Get(string name);
		void Set(string name,  object @param);
		IUnk GetInterface(string name);
		void SetInterface(string name,  IUnk interf);
		bool HasItem(string name);
		void RemoveItem(string name);
	}
}
