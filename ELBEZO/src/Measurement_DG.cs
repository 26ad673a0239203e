/*
 * Exposes a native measurement's points, text and direction. Points and vectors are converted with
 * Adaptor.C on the way out and with Adaptor.T on the way in.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class Measurement_DG : Unk, IMeasurement_DG
    {
        public Measurement_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IMeasurement_dg Idg
        {
            get { return m_interface as DGAdaptor.IMeasurement_dg; }
        }

        #region IMeasurement_DG Members

        public int PointCount
        {
            get { return this.Idg.GetPointCount(); }
            // Sets the number of points on the native side. This wrapper does no range check on
            // the index i that GetPoint and SetPoint receive.
            set { this.Idg.SetPointCount(value); }
        }

        public PointDg GetPoint(int i)
        {
            PointDg ret = Adaptor.C(this.Idg.GetPoint(i));
            return ret;
        }

        public void SetPoint(int i, PointDg point)
        {
            this.Idg.SetPoint(i, Adaptor.T(point));
        }

        public string Text
        {
            get { return this.Idg.GetText(); }
            set { this.Idg.SetText(value); }
        }

        public VectDg Direction
        {
            get { return Adaptor.C(this.Idg.GetDirection()); }
            set { this.Idg.SetDirection(Adaptor.T(value)); }
        }

        public double TextLocation
        {
            get { return this.Idg.GetTextLocation(); }
            set { this.Idg.SetTextLocation(value); }
        }

        public double TextPosition
        {
            get { return this.Idg.GetTextPosition(); }
            set { this.Idg.SetTextPosition(value); }
        }

        #endregion
    }
}
