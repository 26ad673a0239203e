/*
 * Exposes a parameter store keyed by integer id through IContext_dg, with typed getters and
 * setters that pass the id and value straight to the adaptor. The only conversions are the
 * enum-to-int cast in GetParamCount and the cast of the colour result to System.Drawing.Color. Ids
 * are not checked here, so their validity and meaning rest with the adaptor.
 */
using System;
using System.Drawing;
using DGAdaptor;

namespace ELBEZO {
    internal class Context_DG : Unk, IContext_DG {
        public Context_DG(DGAdaptor.IUnk interf) : base(interf) { }

        IContext_dg Idg { get { return m_interface as IContext_dg; } }

        /// <summary>
        /// The enum is passed down as its integer value.
        /// </summary>
        public int GetParamCount(ContextParamType_DG type)
        {
            return Idg.GetParamCount((int)type);
        }

        public int GetInt(int id)
        {
            return Idg.GetInt(id);
        }

        public void SetInt(int id, int val)
        {
            Idg.SetInt(id, val);
        }

        public double GetDouble(int id)
        {
            return Idg.GetDouble(id);
        }
        
        public void SetDouble(int id, double val)
        {
            Idg.SetDouble(id, val);
        }

        public bool GetBool(int id)
        {
            return Idg.GetBool(id);
        }
        
        public void SetBool(int id, bool val)
        {
            Idg.SetBool(id, val);
        }

        public string GetString(int id)
        {
            return Idg.GetString(id);
        }

        public void SetString(int id, string val)
        {
            Idg.SetString(id, val);
        }

        /// <summary>
        /// Returns the adaptor's object unchanged; callers must cast it themselves.
        /// </summary>
        public Object Get(int id)
        {
            return Idg.Get(id);
        }
        
        public void Set(int id, Object param)
        {
            Idg.Set(id, param);
        }

        public Color GetColor(int id)
        {
            return (Color)Idg.GetColor(id);
        }
        
        public void SetColor(int id, Color clr)
        {
            Idg.SetColor(id, clr);
        }
    }
}
