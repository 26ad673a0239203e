/*
 * Reads and sets the trimming bounds and the underlying surface of the wrapped trimmed surface.
 * Bounds for one direction, chosen by the bool u, can be handled as a min and max pair or as a
 * RangeDg. The RangeDg overloads route through the pair overloads, so only the pair overloads call
 * the interface.
 */
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
    class RectangularTrimmedSurface_DG : Unk, IRectangularTrimmedSurface_DG
    {
        
        public RectangularTrimmedSurface_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        IRectangularTrimmedSurface_dg Idg
        {
            get { return m_interface as IRectangularTrimmedSurface_dg; }
        }

        public void GetTrimRange(bool u, out double min, out double max)
        {
            // Zeroed so they can go by ref to GetTrimRange, which overwrites them.
            min = 0;
            max = 0;
            Idg.GetTrimRange(u, ref min, ref max);
        }

        public RangeDg GetTrimRange(bool u)
        {
            double min = 0;
            double max = 0;
            this.GetTrimRange(u, out min, out max);
            return new RangeDg(min, max);
        }

        public void SetTrimRange(bool u, double min, double max)
        {
            Idg.SetTrimRange(u, min, max);
        }

        public void SetTrimRange(bool u, RangeDg range)
        {
            this.SetTrimRange(u, range.Min, range.Max);
        }

        public RectangleDg Trim
        {
            get
            {
                return Adaptor.C(Idg.GetTrim());
            }
            set
            {
                Idg.SetTrim(Adaptor.T(value));
            }
        }

        public IUVSurface_DG Surface
        {
            get
            {
                return new UVSurface_DG(Idg.GetSurface());
            }
            set
            {
                // The assigned surface must be a UVSurface_DG for its A() to be passed on.
                Idg.SetSurface((value as UVSurface_DG).A() as IUVSurface_dg);
            }
        }
    }
}
