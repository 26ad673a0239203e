/*
 * Exposes an adaptor-side 3D view as IView_DG. Each member forwards to Idg, the held interface
 * cast to IView_dg. Enum-valued properties cross the boundary as plain ints, and points, vectors,
 * boxes and pairs pass through Adaptor.T and Adaptor.C. The background colour is converted between
 * the adaptor's 0..1 float channels and System.Drawing.Color bytes. Related objects such as the
 * model, scene, context, lighting and eye frame come back inside new wrapper objects on every
 * call.
 */
using System;
using System.Drawing;

namespace ELBEZO
{
    class View_DG  : Unk,IView_DG
    {
        public View_DG(DGAdaptor.IUnk interf) :base(interf)
        {
        }
        private DGAdaptor.IView_dg Idg
        {
            get
            {
                return m_interface as DGAdaptor.IView_dg;
            }
        }

        public void Update()
        {
            Idg.Update();
        }
        public void Reset(Boolean redraw)
        {
            // The one-argument Reset always passes true for includeOrientation.
            Idg.Reset(redraw, true);
        }
        public void Reset(Boolean redraw, Boolean includeOrientation)
        {
            Idg.Reset(redraw, includeOrientation);
        }
        public  void ShowHideAll(Boolean show)
        {
            Idg.ShowHideAll(show);
        }
        public void GoTo(IEntity_DG entity)
        {
            // entity must be an Entity_DG. Any other IEntity_DG makes the as-cast null, and A()
            // then throws NullReferenceException.
            Idg.GoTo((entity as Entity_DG).A()as DGAdaptor.IEntity_dg);
        }
        public void LookAt(PointDg point, VectDg directionUp)
        {
            Idg.LookAt(Adaptor.T(point), Adaptor.T(directionUp));
        }
        public IModel_DG GetModel()
        {
            return new Model_DG(Idg.GetModel());
        }
        public System.Drawing.Color BackColor
        {
            get
            {
                // The adaptor returns each channel as a float, expected in 0..1. Each channel is
                // scaled by 255 and truncated, so 1.0 gives 255 and 0.5 gives 127. Values outside
                // 0..1 lead FromArgb to throw ArgumentException.
                float r = 0;
                float g = 0;
                float b = 0;
                float a = 0;
                Idg.GetBackColor(ref r, ref g, ref b,ref a);
                // Only r, g and b are passed on, and the three-argument FromArgb sets alpha to
                // 255, so the alpha value read back has no effect on the result.
                return System.Drawing.Color.FromArgb((int)(r*255),(int)( g*255),(int)( b*255));
            }
            set
            {
                // Byte channels are divided by 255f to reach the 0..1 range, so R = 51 becomes
                // 0.2. Alpha is sent as well.
                Idg.SetBackColor(value.R / 255f, value.G / 255f, value.B / 255f, value.A / 255f);
            }
        }
        public bool GlobalAxes
        {
            get
            {
                return Idg.IsVisibleGlobalAxes();
            }
            set
            {
                Idg.ShowGlobalAxes(value);
            }
        }
        
        public RenderType_DG RenderType
        {
            get
            {
                // These are unchecked enum casts, so any integer from the adaptor becomes a
                // RenderType_DG, including values that match no named member.
                return (RenderType_DG) Idg.GetRenderType();
            }
            set
            {
                Idg.SetRenderType((int) value);
            }
        }
        public ViewType_DG ViewType
        {
            get
            {
                return (ViewType_DG) Idg.GetViewType();
            }
            set
            {
                Idg.SetViewType((int) value);
            }
        }
        public ViewMode_DG ViewMode
        {
            get
            {
                return (ViewMode_DG) Idg.GetViewMode();
            }
            set
            {
                Idg.SetViewMode((int) value);
            }
        }
        public ViewMode_DG AutoViewMode
        {
            get
            {
                return (ViewMode_DG) Idg.GetAutoViewMode();
            }
            set
            {
                Idg.SetAutoViewMode((int) value);
            }
        }
        public ProjectionType_DG ProjectionType
        {
            get
            {
                return (ProjectionType_DG) Idg.GetProjectionType();
            }
            set
            {
                Idg.SetProjectionType((int) value);
            }
        }
        public Boolean GetBoolAttribute(ViewBoolAttribute_DG attribute)
        {
            return Idg.GetBoolAttribute((int) attribute);
        }
        public void SetBoolAttribute(ViewBoolAttribute_DG attribute, Boolean val)
        {
            Idg.SetBoolAttribute((int) attribute, val);
        }
        public void Translate(double vx, double vy, double vz)
        {
            Idg.Translate(vx, vy, vz);
        }
        public void Rotate(double angle, double vx, double vy, double vz)
        {
            Idg.Rotate(angle, vx, vy, vz);
        }
        public void Zoom(double scale)
        {
            Idg.Zoom(scale);
        }
        public void ZoomEx(double scale, double centerx, double centery, double centerz)
        {
            Idg.ZoomEx(scale, centerx, centery, centerz);
        }
        public IFrame_DG GetEyeFrame()
        {
            return new Frame_DG(Idg.GetEyeFrame());
        }
        public BoxDg ViewingVolume
        {
            get
            {
                return Adaptor.C(Idg.GetViewingVolume());
            }
            set
            {
                // The box is converted before the call and passed to SetViewingVolume.
                DGAdaptor.Box_dg box = Adaptor.T(value);
                Idg.SetViewingVolume(box);
            }
        }

        public PointDg ScreenTo3D(int xWnd, int yWnd)
        {
            return Adaptor.C(Idg.ScreenTo3D(xWnd, yWnd));
        }
        public PointDg ScreenTo3DEx(int xWnd, int yWnd, double dist)
        {
            return Adaptor.C(Idg.ScreenTo3DEx(xWnd, yWnd, dist));
        }
        public PairIntDg ProjectToScreen(PointDg point3D)
        {
            return Adaptor.C(Idg.ProjectToScreen(Adaptor.T(point3D)));
        }
        public void ScreenToEyeFrame(int xWnd, int yWnd, out double x, out double y)
        {
            // x and y are zeroed only so that the out parameters can be passed by ref. The
            // adaptor's values replace them.
            x = 0;
            y = 0;
            Idg.ScreenToEyeFrame(xWnd, yWnd, ref x, ref y);
        }
        public double GetPixelSize()
        {
            return Idg.GetPixelSize();
        }
        public PairIntDg GetWindowSize()
        {
            return Adaptor.C(Idg.GetWindowSize());
        }

      
        public IContext_DG GetContext()
        {
            return new Context_DG(Idg.GetContext());
        }
        public IScene_DG GetScene()
        {
            return new Scene_DG(Idg.GetScene());
        }
        public ILighting_DG GetLighting()
        {
            return new Lighting_DG(Idg.GetLighting());
        }
        public IDictionary_DG GetExtendedProperties()
        {
            return new Dictionary_DG(Idg.GetExtendedProperties());
        }
        public void LookAtEntity(IEntity_DG entity, VectDg directionUp)
        {
            Idg.LookAtEntity((entity as Entity_DG).A() as DGAdaptor.IEntity_dg, Adaptor.T(directionUp));
        }
        public void LookAtEntities(IEntityArray_DG entities, VectDg directionUp)
        {
            // entities must be an EntityArray_DG, or the as-cast yields null before A() is called.
            Idg.LookAtEntities((entities as EntityArray_DG).A() as DGAdaptor.IEntityArray_dg, Adaptor.T(directionUp));
        }
    }
}
