/*
 * Exposes a name-keyed item store through IDictionary_dg. It offers typed getters and setters,
 * item counts by type, descriptions, presence checks and removal. Enum values cross as integers in
 * both directions. Interfaces stored in it are unwrapped through Unk.A() on the way in and wrapped
 * in a plain Unk on the way out, and names are not checked here.
 */
using System;
using DGAdaptor;

namespace ELBEZO {
    internal class Dictionary_DG : Unk, IDictionary_DG {
        public Dictionary_DG(DGAdaptor.IUnk interf) : base(interf) { }
        
        IDictionary_dg Idg { get { return m_interface as IDictionary_dg; } }
        
        public int GetItemCount(EDictionaryType_DG type)
        {
            return Idg.GetItemCount((int)type);
        }

        /// <summary>
        /// Looks items up by integer id, unlike the other members, which take the item name.
        /// </summary>
        public string GetItemName(int id)
        {
            return Idg.GetItemName(id);
        }

        public string GetItemDescription(string name)
        {
            return Idg.GetItemDescription(name);
        }

        /// <summary>
        /// The integer type code is cast to the enum unchecked, so an unknown code becomes an
        /// unnamed member.
        /// </summary>
        public EDictionaryType_DG GetItemType(string name)
        {
            return (EDictionaryType_DG)Idg.GetItemType(name);
        }

        public int GetInt(string name)
        {
            return Idg.GetInt(name);
        }
        
        public void SetInt(string name, int val)
        {
            Idg.SetInt(name, val);
        }

        public double GetDouble(string name)
        {
            return Idg.GetDouble(name);
        }
        
        public void SetDouble(string name, double val)
        {
            Idg.SetDouble(name, val);
        }

        public bool GetBool(string name)
        {
            return Idg.GetBool(name);
        }
        
        public void SetBool(string name, bool val)
        {
            Idg.SetBool(name, val);
        }

        public ThreeState_DG Get3State(string name)
        {
            return (ThreeState_DG)Idg.Get3State(name);
        }
        
        public void Set3State(string name, ThreeState_DG val)
        {
            Idg.Set3State(name, (int)val);
        }

        public string GetString(string name)
        {
            return Idg.GetString(name);
        }

        public void SetString(string name, string val)
        {
            Idg.SetString(name, val);
        }

        public Object Get(string name)
        {
            return Idg.Get(name);
        }
        
        public void Set(string name, Object param)
        {
            Idg.Set(name, param);
        }
        /// <summary>
        /// The result is wrapped as a base Unk rather than any typed wrapper class.
        /// </summary>
        public IUnk GetInterface(string name)
        {
            return new Unk(Idg.GetInterface(name));
        }

        /// <summary>
        /// interf must be an Unk or a subclass; anything else makes the as-cast null, and A() then
        /// throws.
        /// </summary>
        public void SetInterface(string name, IUnk interf)
        {
            Idg.SetInterface(name, (interf as Unk).A());
        }

        public bool HasItem(string name)
        {
            return Idg.HasItem(name);
        }

        public void RemoveItem(string name)
        {
            Idg.RemoveItem(name);
        }
    }
}
