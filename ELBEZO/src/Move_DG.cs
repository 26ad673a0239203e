/*
 * Describes a motion through a native move object: frames along it, a curve for the origin's path,
 * one curve per axis, and attribute setup.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class Move_DG:
        Unk,
        IMove_DG
    {
        public Move_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IMove_dg Idg
        {
            get { return m_interface as DGAdaptor.IMove_dg; }
        }

        #region IMove_DG Members

        public IFrameArray_DG GetFrameArray()
        {
            return new FrameArray_DG(this.Idg.GetFrameArray());
        }

        public IFrame_DG GetFrameAt(double t)
        {
           // Each call wraps the native frame for parameter t in a new Frame_DG.
           return new Frame_DG(this.Idg.GetFrameAt(t));
        }

        public ICurve_DG OriginPath
        {
            get { return new Curve_DG(this.Idg.GetOriginPath()); }
            // The setter needs a Curve_DG, and SetAxisPath below has the same rule for its curve.
            set { this.Idg.SetOriginPath((value as Curve_DG).A() as DGAdaptor.ICurve_dg); }
        }

        public ICurve_DG GetAxisPath(int axis)
        {
            return new Curve_DG(this.Idg.GetAxisPath(axis));
        }

        public void SetAxisPath(int axis, ICurve_DG curve)
        {
            this.Idg.SetAxisPath(axis, (curve as Curve_DG).A() as DGAdaptor.ICurve_dg);
        }

        public void CreateAttributes(MoveParametrisationType_DG type)
        {
            // The parametrisation type is passed as its int enum value.
            Idg.CreateAttributes((int)type);
        }

        public void DefineTangential()
        {
            Idg.DefineTangential();
        }

        #endregion
    }
}
