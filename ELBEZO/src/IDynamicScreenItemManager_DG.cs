/*
 * Declares enable flags and spacing settings, indexed access and removal of IDynamicScreenItem_DG
 * items, and an Update call.
 */
namespace ELBEZO
{
    public interface IDynamicScreenItemManager_DG : IUnk
    {

		bool Enabled{ get; set; }
		int Spacing{ get; set; }
		int SpacingItemToObjects{ get; set; }
		bool EnabledOnTop{ get; set; }
		bool EnabledOutside{ get; set; }
		bool EnabledHiddenItemRemoval{ get; set; }
		int ItemCount{ get; }
		IDynamicScreenItem_DG GetItem(int index);
		void RemoveItem(int item);
		void RemoveAll();
		void Update();
	}
}
