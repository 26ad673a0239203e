/*
 * Exposes an adaptor-side vertex as IVertex_DG by forwarding every member to Idg, the held
 * interface cast to IVertex_dg. Position and normals are each offered two ways: as PointDg or
 * VectDg values converted through Adaptor, and as separate doubles through the adaptor's numbered
 * variants such as GetPosition1 and SetNormal1. The star queries return new wrappers. The Find and
 * linking methods unwrap their argument with A().
 */
using System;


namespace ELBEZO
{
    class Vertex_DG : Unk, IVertex_DG
    {
        public Vertex_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        private DGAdaptor.IVertex_dg Idg
        {
            get
            {
                return m_interface as DGAdaptor.IVertex_dg;
            }
        }

        public PointDg Position
        {
            get
            {
                return Adaptor.C(Idg.GetPosition());
            }
            set
            {
                Idg.SetPosition(Adaptor.T(value));
            }
        }
        public void GetPosition(out double x, out double y, out double z)
        {
            // x, y and z are out parameters, so they are zeroed to make them definitely assigned
            // before they are passed by ref to GetPosition1.
            x = 0;
            y = 0;
            z = 0;
            Idg.GetPosition1(ref x, ref y, ref z);
        }
        public void SetPosition(double x, double y, double z)
        {
            Idg.SetPosition1(x, y, z);
        }
        public int NormalCount
        {
            get
            {
                return Idg.GetNormalCount();
            }
            set
            {
                Idg.SetNormalCount(value);
            }
        }
        public VectDg GetNormal(int which)
        {
            return Adaptor.C(Idg.GetNormal(which));
        }
        public VectDg SetNormal(int which)
        {
            return Adaptor.C(Idg.SetNormal(which));
        }
        public void GetNormal(int which, out double vx, out double vy, out double vz)
        {
            vx = 0;
            vy = 0;
            vz = 0;
            Idg.GetNormal1(which, ref vx, ref vy, ref vz);
        }
        public void SetNormal(int which, double vx, double vy, double vz)
        {
            Idg.SetNormal1(which, vx, vy, vz);
        }
        public int GetStarElementCount(MeshElementType_DG elementType)
        {
            // The element type is passed as its integer value, so MeshElementType_DG must use the
            // same numbering as the adaptor.
            return Idg.GetStarElementCount((int) elementType);
        }
        public IVertex_DG GetStarVertex(int i)
        {
            // Each call builds a fresh Vertex_DG, so two calls with the same index give two
            // distinct wrapper objects around what the adaptor returns.
            return new Vertex_DG(Idg.GetStarVertex(i));
        }
        public IVertexSegment_DG GetStarSegment(int i)
        {
            return new VertexSegment_DG(Idg.GetStarSegment(i));
        }
        public ISimplex_DG GetStarSimplex(int i)
        {
            return new Simplex_DG(Idg.GetStarSimplex(i));
        }
        public Boolean IsInteriorVertex()
        {
            return Idg.IsInteriorVertex();
        }
        public IVertexSegment_DG GetLinkingSegment(IVertex_DG vertex)
        {
            // vertex must be a Vertex_DG. For any other IVertex_DG the as-cast gives null and A()
            // throws NullReferenceException. FindStarSegment and FindStarSimplex require
            // VertexSegment_DG and Simplex_DG arguments in the same way.
            return new VertexSegment_DG(Idg.GetLinkingSegment((vertex as Vertex_DG).A() as DGAdaptor.IVertex_dg));
        }
        public int FindStarVertex(IVertex_DG vertex)
        {
            return Idg.FindStarVertex((vertex as Vertex_DG).A() as DGAdaptor.IVertex_dg);
        }
        public int FindStarSegment(IVertexSegment_DG segment)
        {
            return Idg.FindStarSegment((segment as VertexSegment_DG).A() as DGAdaptor.IVertexSegment_dg);
        }
        public int FindStarSimplex(ISimplex_DG simplex)
        {
            return Idg.FindStarSimplex((simplex as Simplex_DG).A() as DGAdaptor.ISimplex_dg);
        }

    }

}
