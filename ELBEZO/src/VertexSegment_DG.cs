/*
 * Wraps an adaptor-side vertex segment as IVertexSegment_DG. Each call goes to Idg, which is the
 * held interface cast to IVertexSegment_dg. Each returned vertex or simplex comes back in a new
 * Vertex_DG or Simplex_DG wrapper.
 */
using System;


namespace ELBEZO
{
    class VertexSegment_DG : Unk, IVertexSegment_DG
    {
        public VertexSegment_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        private DGAdaptor.IVertexSegment_dg Idg
        {
            get
            {
                return m_interface as DGAdaptor.IVertexSegment_dg;
            }
        }

        public IVertex_DG GetEnd(int end)
        {
            return new Vertex_DG(Idg.GetEnd(end));
        }
        public ISimplex_DG GetAdjacentSimplex(int side)
        {
            return new Simplex_DG(Idg.GetAdjacentSimplex(side));
        }
        public Boolean IsInterior()
        {
            return Idg.IsInterior();
        }
    }

}
