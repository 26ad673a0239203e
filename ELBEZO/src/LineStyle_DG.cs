/*
 * Exposes an adaptor line style as properties. Color goes through Adaptor.C and Adaptor.T, and
 * width, stipple settings and point display are passed unchanged.
 */
using DGAdaptor;
using System.Drawing;
namespace ELBEZO
{
    class LineStyle_DG : Unk, ILineStyle_DG
    {
        public LineStyle_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        DGAdaptor.ILineStyle_dg Idg { get { return m_interface as DGAdaptor.ILineStyle_dg; } }
        public Color Color { get { return Adaptor.C(Idg.GetColor()); } set{Idg.SetColor(Adaptor.T(value)); } }

		public float LineWidth { get { return Idg.GetLineWidth(); } set{Idg.SetLineWidth(value); } }

		public bool StippleFlag { get { return Idg.GetStippleFlag(); } set{Idg.SetStippleFlag(value); } }

		/// <summary>
		/// StipplePattern and StippleFactor are plain ints forwarded as they are; any meaning or
		/// range is applied by the adaptor.
		/// </summary>
		public int StipplePattern { get { return Idg.GetStipplePattern(); } set{Idg.SetStipplePattern(value); } }

		public int StippleFactor { get { return Idg.GetStippleFactor(); } set{Idg.SetStippleFactor(value); } }

		public bool ShowPoints { get { return Idg.GetShowPoints(); } set{Idg.SetShowPoints(value); } }

    }
}
