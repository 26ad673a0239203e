/*
 * Answers local queries at a point through IDiffSurface_dg. It returns the adaptor's integer
 * result for the normal, and new Vertex_DG and BSplineSurface_DG wrappers for proximity and local
 * parametrization.
 */
using DGAdaptor;

namespace ELBEZO {
    internal class DiffSurface_DG : Unk, IDiffSurface_DG {
        public DiffSurface_DG(DGAdaptor.IUnk interf) : base(interf) { }

        IDiffSurface_dg Idg { get { return m_interface as IDiffSurface_dg; } }

        public int GetNormalAt(PointDg pointAt, VectDg normal)
        {
            return Idg.GetNormalAt(Adaptor.T(pointAt), Adaptor.T(normal));
        }

        public IVertex_DG GetProximity(PointDg pointAt)
        {
            return new Vertex_DG(Idg.GetProximity(Adaptor.T(pointAt)));
        }

        public IBSplineSurface_DG GetLocalParametrization(PointDg pointAt)
        {
            return new BSplineSurface_DG(Idg.GetLocalParametrization(Adaptor.T(pointAt)));
        }
    }
}
