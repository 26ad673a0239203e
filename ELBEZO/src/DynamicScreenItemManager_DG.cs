/*
 * Wraps a dynamic screen item manager held by the Unk base and forwards every property and method
 * to it through the Idg view of m_interface. No value is cached here, so each property read asks
 * the underlying object again and each write goes straight to it. GetItem hands back items as
 * DynamicScreenItem_DG wrappers.
 */
using DGAdaptor;

namespace ELBEZO
{
    class DynamicScreenItemManager_DG : Unk, IDynamicScreenItemManager_DG
    {
        public DynamicScreenItemManager_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }


        #region IDynamicScreenItemManager_DG Members

        /// <summary>
        /// The cast runs again on every access, using as; if the wrapped object does not implement
        /// IDynamicScreenItemManager_dg it yields null, and every member below then throws
        /// NullReferenceException.
        /// </summary>
        IDynamicScreenItemManager_dg Idg
        {
            get
            {
                return m_interface as IDynamicScreenItemManager_dg;
            }
        }

        public bool Enabled
        {
            get
            {
                return Idg.IsEnabled();
            }
            set
            {
                Idg.SetEnabled(value);
            }
        }

        public int ItemCount
        {
            get
            {
                return Idg.GetItemCount();
            }
        }

        /// <summary>
        /// A new wrapper is built on each call, so two calls with the same index return distinct
        /// wrapper objects; any range check on index is left to the underlying GetItem.
        /// </summary>
        public IDynamicScreenItem_DG GetItem(int index)
        {
            return new DynamicScreenItem_DG(Idg.GetItem( index));
        }

        public int Spacing
        {
            get
            {
                return Idg.GetSpacing();
            }
            set
            {
                Idg.SetSpacing( value);
            }
        }

        public int SpacingItemToObjects
        {
            get
            {
                return Idg.GetSpacingItemToObjects();
            }
            set
            {
                Idg.SetSpacingItemToObjects( value);
            }
        }

        public void RemoveItem(int item)
        {
            Idg.RemoveItem( item);
        }

        public void RemoveAll()
        {
            Idg.RemoveAll();
        }

        public bool EnabledOnTop
        {
            get
            {
                return Idg.IsEnabledOnTop();
            }
            set
            {
                Idg.SetEnabledOnTop( value);
            }
        }

        public bool EnabledOutside
        {
            get
            {
                return Idg.IsEnabledOutside();
            }
            set
            {
                Idg.SetEnabledOutside( value);
            }
        }

        public bool EnabledHiddenItemRemoval
        {
            get
            {
                return Idg.IsEnabledHiddenItemRemoval();
            }
            set
            {
                Idg.SetEnabledHiddenItemRemoval( value);
            }
        }

        /// <summary>
        /// The setters in this class do not call Update themselves; callers invoke it separately.
        /// </summary>
        public void Update()
        {
            Idg.Update();
        }

        #endregion
    }
}
