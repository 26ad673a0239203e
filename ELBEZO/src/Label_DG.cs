/*
 * Exposes an adaptor label as properties, each getter and setter calling the matching Get or Set
 * method of DGAdaptor.ILabel_dg. Location goes through Adaptor.C and Adaptor.T, colors are cast
 * from the adaptor's return value, and the two enum properties travel as int.
 */
using DGAdaptor;
using System.Drawing;
namespace ELBEZO
{
    class Label_DG : Unk, ILabel_DG
    {
        public Label_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        DGAdaptor.ILabel_dg Idg { get { return m_interface as DGAdaptor.ILabel_dg; } }

		public string Text { get { return Idg.GetText(); } set{Idg.SetText(value); } }

		public Font Font { get { return Idg.GetFont(); } set{Idg.SetFont(value); } }

		/// <summary>
		/// Setters pass the Color straight to the adaptor, while getters need an explicit cast back
		/// to Color.
		/// </summary>
		public Color Color { get { return (Color)Idg.GetColor(); } set{Idg.SetColor(value); } }

		public Color BackgroundColor { get { return (Color)Idg.GetBackgroundColor(); } set{Idg.SetBackgroundColor(value); } }

		public PointDg Location { get { return Adaptor.C(Idg.GetLocation()); } set{Idg.SetLocation(Adaptor.T(value)); } }

		public float Orientation { get { return Idg.GetOrientation(); } set{Idg.SetOrientation(value); } }

		public bool ShowBox { get { return Idg.GetShowBox(); } set{Idg.SetShowBox(value); } }

		public bool ShowPointer { get { return Idg.GetShowPointer(); } set{Idg.SetShowPointer(value); } }

		public bool ShowText { get { return Idg.GetShowText(); } set{Idg.SetShowText(value); } }

		public ILineStyle_DG GetBoxLineStyle()
		{
			 return new LineStyle_DG(Idg.GetBoxLineStyle()); 
		}

		/// <summary>
		/// The enum casts are plain, so an adaptor code with no ViewFrame_DG or ModelEntity_DG
		/// member still comes back holding that number.
		/// </summary>
		public ViewFrame_DG ViewFrameType { get { return (ViewFrame_DG)Idg.GetViewFrameType(); } set{Idg.SetViewFrameType((int)value); } }

		public ModelEntity_DG DepthPositionType { get { return (ModelEntity_DG)Idg.GetDepthPositionType(); } set{Idg.SetDepthPositionType((int)value); } }

    }
}
