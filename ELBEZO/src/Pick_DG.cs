/*
 * Turns window coordinates into the entity or surface point found there, by forwarding to the
 * wrapped picking interface and wrapping the result.
 */
using DGAdaptor;

namespace ELBEZO
{
    class Pick_DG : Unk, IPick_DG
    {
        public Pick_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }

        IPick_dg Idg
        {
            get { return m_interface as IPick_dg; }
        }
        public IEntity_DG GetEntityAt(int xWnd, int yWnd)
        {
            return new Entity_DG(Idg.GetEntityAt(xWnd, yWnd));
        }

        public IEntity_DG GetEntityAt(int xWnd, int yWnd, out PointDg point)
        {
            Point_dg pt = new Point_dg();
            // pt is created empty and filled by GetEntityAt1. It is converted even when nothing is
            // hit, and in that case null is returned instead of a wrapper.
            IEntity_dg entity = Idg.GetEntityAt1(xWnd, yWnd, pt);
            point = Adaptor.C(pt);
            if (entity == null)
                return null;
            else
                return new Entity_DG(entity);
        }

        public ISurfacePoint_DG GetSurfacePointAt(int xWnd, int yWnd)
        {
            return new SurfacePoint_DG(Idg.GetSurfacePointAt(xWnd, yWnd));
        }
    }
}
