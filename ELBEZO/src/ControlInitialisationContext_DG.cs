/*
 * Wraps the settings used to start a control through IControlInitialisationContext_dg. These are
 * the active and visible flags, the model path, the global-axes display, the background colour and
 * solid rendering, each forwarded without local caching. ReleaseContext and ResetToDefaults pass
 * through as they are. GetExtendedProperties and GetUserDefinedProperties return the adaptor's
 * property stores as new Context_DG objects, so the integer-keyed getters and setters of that
 * class apply to them.
 */
using System.Drawing;
using DGAdaptor;

namespace ELBEZO {
    internal class ControlInitialisationContext_DG : Unk, IControlInitialisationContext_DG {
        public ControlInitialisationContext_DG(DGAdaptor.IUnk interf) : base(interf) { }

        IControlInitialisationContext_dg Idg { get { return m_interface as IControlInitialisationContext_dg; } }

        public bool Active
        {
            get 
            {
                return Idg.IsActive(); 
            }
            set
            {
                Idg.SetActive(value);
            }
        }

        public void ReleaseContext()
        {
            Idg.ReleaseContext();
        }

        public string GetModelPath()
        {
            return Idg.GetModelPath();
        }

        public void SetModelPath(string path)
        {
            Idg.SetModelPath(path);
        }

        public bool GetShowGlobalAxes()
        {
            return Idg.GetShowGlobalAxes();
        }

        public void SetShowGlobalAxes(bool show)
        {
            Idg.SetShowGlobalAxes(show);
        }

        public Color BackgroundColor
        {
            get 
            { 
                // The getter casts the adaptor value to Color; the setter passes the Color as
                // given.
                return (Color)Idg.GetBackgroundColor(); 
            }
            set
            {
                Idg.SetBackgroundColor(value);
            }
        }

        public bool RenderSolid
        {
            get 
            { 
                return Idg.GetRenderSolid(); 
            }
            set
            {
                Idg.SetRenderSolid(value);
            }
        }

        public bool Visible
        {
            get 
            { 
                return Idg.IsVisible(); 
            }
            set
            {
                Idg.SetVisible(value);
            }
        }

        public void ResetToDefaults()
        {
            Idg.ResetToDefaults();
        }

        /// <summary>
        /// Each call wraps the result in a new Context_DG, so repeated calls give distinct wrappers
        /// even when the adaptor returns the same store.
        /// </summary>
        public IContext_DG GetExtendedProperties()
        {
            return new Context_DG(Idg.GetExtendedProperties());
        }

        public IContext_DG GetUserDefinedProperties()
        {
            return new Context_DG(Idg.GetUserDefinedProperties());
        }
    }
}
