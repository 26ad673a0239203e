/*
 * Exposes an adaptor geometric object as IGeometricObject_DG, forwarding comparison, copying,
 * cloning, translation, rotation, scaling and frame changes to DGAdaptor.IGeometricObject_dg.
 * Value arguments go through Adaptor.T. Object arguments are unwrapped with A() after an as-cast
 * to the wrapper class, so they must be GeometricObject_DG or Frame_DG instances or the call
 * throws NullReferenceException. Clone returns a new wrapper around the adaptor's clone, while
 * Copy and the transform methods are void calls on the wrapped object.
 */
using DGAdaptor;
namespace ELBEZO
{
    class GeometricObject_DG : Unk, IGeometricObject_DG
    {
        public GeometricObject_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        DGAdaptor.IGeometricObject_dg Idg { get { return m_interface as DGAdaptor.IGeometricObject_dg; } }
        public bool IsSame(IGeometricObject_DG obj, double tolerance)
        {
            return Idg.IsSame((obj as GeometricObject_DG).A() as DGAdaptor.IGeometricObject_dg , tolerance);
        }

        /// <summary>
        /// Takes no tolerance, unlike IsSame; the comparison itself is done by the adaptor on the
        /// unwrapped object.
        /// </summary>
        public bool IsSameInstance(IGeometricObject_DG obj)
        {
            return Idg.IsSameInstance((obj as GeometricObject_DG).A() as DGAdaptor.IGeometricObject_dg);
        }

        public void Copy(IGeometricObject_DG obj)
        {
            Idg.Copy((obj as GeometricObject_DG).A() as DGAdaptor.IGeometricObject_dg);
        }

        public IGeometricObject_DG Clone()
        {
            return new GeometricObject_DG(Idg.Clone());
        }

        public void Translate(VectDg vectBy)
        {
            Idg.Translate(Adaptor.T(vectBy));
        }

        public void Translate(double vx, double vy, double vz)
        {
            Idg.Translate1(vx, vy, vz);
        }

        public void Rotate(double angle, VectDg axis)
        {
            Idg.Rotate(angle, Adaptor.T(axis));
        }

        public void Rotate(double angle, double vx, double vy, double vz)
        {
            Idg.Rotate1(angle, vx, vy, vz);
        }

        public void Rotate(double angle, LineDg axis)
        {
            Idg.Rotate2(angle, Adaptor.T(axis));
        }

        public void Rotate(double angle, double xLocnAxis, double yLocnAxis, double zLocnAxis, double xDirAxis, double yDirAxis, double zDirAxis)
        {
            Idg.Rotate3(angle, xLocnAxis, yLocnAxis, zLocnAxis, xDirAxis, yDirAxis, zDirAxis);
        }

        public void Scale(PointDg center, double factor)
        {
            Idg.Scale(Adaptor.T(center), factor);
        }

        /// <summary>
        /// Per-axis factors go to the adaptor's Scale1, while the single-factor overload uses the
        /// adaptor's Scale.
        /// </summary>
        public void Scale(PointDg center, double factorX, double factorY, double factorZ)
        {
            Idg.Scale1(Adaptor.T(center), factorX, factorY, factorZ);
        }

        public void ToGlobal(IFrame_DG frameOfThis)
        {
            Idg.ToGlobal((frameOfThis as Frame_DG).A() as DGAdaptor.IFrame_dg);
        }

        public void ToLocal(IFrame_DG frameOfOther)
        {
            Idg.ToLocal((frameOfOther as Frame_DG).A() as DGAdaptor.IFrame_dg);
        }

        /// <summary>
        /// Both frames are unwrapped and passed in the same order, old frame first.
        /// </summary>
        public void ChangeFrame(IFrame_DG frameOfThisOld, IFrame_DG frameNew)
        {
            Idg.ChangeFrame((frameOfThisOld as Frame_DG).A() as DGAdaptor.IFrame_dg, (frameNew as Frame_DG).A() as DGAdaptor.IFrame_dg);
        }

        public void Transform(IFrame_DG transform)
        {
            Idg.Transform((transform as Frame_DG).A() as DGAdaptor.IFrame_dg);
        }
    }
}
