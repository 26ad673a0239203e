/*
 * Reports where a point lies on a native mesh: its coordinates, its location relative to a
 * simplex, an edge index and the simplex's list position.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class MeshPoint_DG : Unk, IMeshPoint_DG
    {
        public MeshPoint_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IMeshPoint_dg Idg
        {
            get { return m_interface as DGAdaptor.IMeshPoint_dg; }
        }

        #region IMeshPoint_DG Members

        public PointDg GetPoint()
        {
            return Adaptor.C(Idg.GetPoint());
        }

        public PointVsSimplexLocation_DG GetLocation()
        {
            // The native int is cast straight to the enum, so a value with no matching member
            // still comes through.
            return (PointVsSimplexLocation_DG)Idg.GetLocation();
        }

        public int GetEdge()
        {
            return Idg.GetEdge();
        }

        public ulong GetSimplexListPosition()
        {
            return Idg.GetSimplexListPosition();
        }

        #endregion
    }
}
