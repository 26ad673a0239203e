/*
 * Wraps a native mesh of three-vertex simplices, with vertices and simplices addressed by ulong
 * values. Queries, edits, shading and topology operations are forwarded to the interface held in
 * the base class. Geometry arguments are converted with Adaptor.T and results with Adaptor.C.
 * Several reads come in two forms: one returns a PointDg or VectDg, and the other fills three
 * doubles through the native calls ending in 1. Wrapper arguments such as frames, objects and
 * meshes must be their concrete _DG types. Enumerating a Mesh_DG walks its simplex list through
 * MeshEnum, not its vertices.
 */
using System.Collections.Generic;
using System.Collections;
using DGAdaptor;

namespace ELBEZO
{
    internal class Mesh_DG:
        Unk,
        IMesh_DG,
        IEnumerable
    {
        public Mesh_DG(DGAdaptor.IUnk interf) : base(interf) {}

        private DGAdaptor.IMesh_dg Idg
        {
            get { return m_interface as DGAdaptor.IMesh_dg; }
        }

        #region IMesh_DG Members

        /// <summary>
        /// Returns a fresh List_DG wrapper on each call, and GetSimplexList does the same.
        /// </summary>
        public IList_DG GetVertexList()
        {
            return new List_DG(Idg.GetVertexList());
        }

        public IList_DG GetSimplexList()
        {
            return new List_DG(Idg.GetSimplexList());
        }

        public PointDg GetVertexPosition(ulong vertex)
        {
            return Adaptor.C(Idg.GetVertexPosition(vertex));
        }

        public void GetVertexPosition(ulong vertex, out double x, out double y, out double z)
        {
            // The outs are zeroed first because the native call takes them by ref. GetNormal and
            // GetSimplexVertices follow the same rule.
            x = y = z = 0.0;
            Idg.GetVertexPosition1(vertex, ref x, ref y, ref z);
        }

        public VectDg GetNormal(ulong vertex)
        {
            VectDg ret = new VectDg();
            ret = Adaptor.C(Idg.GetNormal(vertex));
            return ret;
        }

        public void GetNormal(ulong vertex, out double vx, out double vy, out double vz)
        {
            vx = vy = vz = 0.0;
            Idg.GetNormal1(vertex, ref vx, ref vy, ref vz);
        }

        public void GetSimplexVertices(ulong simplex, out ulong vert0, out ulong vert1, out ulong vert2)
        {
            vert0 = vert1 = vert2 = 0;
            Idg.GetSimplexVertices(simplex, ref vert0, ref vert1, ref vert2);
        }

        public bool IsValid()
        {
            return Idg.IsValid();
        }

        public void SetVertexPosition(ulong vertex, PointDg pt)
        {
            Idg.SetVertexPosition(vertex, Adaptor.T(pt));
        }

        public void SetVertexPosition(ulong vertex, double x, double y, double z)
        {
            Idg.SetVertexPosition1(vertex, x, y, z);
        }

        public void SetNormal(ulong vertex, VectDg normal)
        {
            Idg.SetNormal(vertex, Adaptor.T(normal));
        }

        public void SetNormal(ulong vertex, double vx, double vy, double vz)
        {
            Idg.SetNormal1(vertex, vx, vy, vz);
        }

        public void FixupNormals(double creaseDegrees, double tolerDegrees)
        {
            Idg.FixupNormals(creaseDegrees, tolerDegrees);
        }

        public void Offset(double dist)
        {
            Idg.Offset(dist);
        }

        public void Clear()
        {
            Idg.Clear();
        }

        public void ClearList(MeshElementType_DG dim)
        {
            Idg.ClearList((int)dim);
        }

        public void Begin()
        {
            Idg.Begin();
        }

        /// <summary>
        /// Begin and End are forwarded as they stand; End passes the MeshModsAction as its int
        /// value.
        /// </summary>
        public void End(MeshModsAction action)
        {
            Idg.End((int)action);
        }

        public void SwapSide()
        {
            Idg.SwapSide();
        }

        public void ToLocal(IFrame_DG frame)
        {
            // frame must be a Frame_DG, and its A() result is cast to IFrame_dg. ToGlobal follows
            // the same rule.
            Idg.ToLocal((frame as Frame_DG).A() as DGAdaptor.IFrame_dg);

        }

        public void ToGlobal(IFrame_DG frame)
        {
            Idg.ToGlobal((frame as Frame_DG).A() as DGAdaptor.IFrame_dg);
        }

        public void EnableShading(bool enable)
        {
            Idg.EnableShading(enable);
        }

        public bool IsShadingEnabled()
        {
            return Idg.IsShadingEnabled();
        }

        public System.Drawing.Color GetVertexColor(ulong vertex)
        {
            return Adaptor.C(Idg.GetVertexColor(vertex));
        }

        public void SetVertexColor(ulong vertex, System.Drawing.Color color)
        {
            Idg.SetVertexColor(vertex, Adaptor.T(color));
        }

        public bool IsShaderInitOK()
        {
            return Idg.IsShaderInitOK();
        }

        public void DeleteShader()
        {
            Idg.DeleteShader();
        }

        public IVertex_DG GetVertex(ulong vertex)
        {
            return new Vertex_DG(Idg.GetVertex(vertex));
        }

        public ISimplex_DG GetSimplex(ulong simplex)
        {
            return new Simplex_DG(Idg.GetSimplex(simplex));
        }

        /// <summary>
        /// iVertex must be a Vertex_DG. This turns a vertex wrapper back into the ulong that the
        /// other methods take.
        /// </summary>
        public ulong GetVertexListPosition(IVertex_DG iVertex)
        {
            return Idg.GetVertexListPosition((iVertex as Vertex_DG).A() as IVertex_dg);
        }

        public ulong GetSimplexListPosition(ISimplex_DG iSimplex)
        {
            return Idg.GetSimplexListPosition((iSimplex as Simplex_DG).A() as ISimplex_dg);
        }

        public void Upgrade()
        {
            Idg.Upgrade();
        }

        public bool IsUpgraded()
        {
            return Idg.IsUpgraded();
        }

        public void Downgrade()
        {
            Idg.Downgrade();
        }

        public bool IsClosedSurface()
        {
            return Idg.IsClosedSurface();
        }

        public IMesh_DG Extract(IObject_DG proximity, int elements, bool move, bool clone)
        {
            // Wraps the extracted native mesh in a new Mesh_DG; elements, move and clone are
            // passed through unchanged.
            return new Mesh_DG(Idg.Extract((proximity as Object_DG).A() as IObject_dg, elements, move, clone));
        }

        public IMesh_DG Extract(IFrame_DG frameOfThis, IObject_DG proximity, int elements, bool move, bool clone)
        {
            // Works like the overload above but also sends this mesh's frame, through the native
            // Extract2 call.
            return new Mesh_DG(Idg.Extract2((frameOfThis as Frame_DG).A() as IFrame_dg, (proximity as Object_DG).A() as IObject_dg, elements, move, clone));
        }

        public void Merge(IMesh_DG mesh, int elements, bool move, bool clone)
        {
            // mesh must be a Mesh_DG, and its A() result is cast to the native mesh interface
            // before merging.
            Idg.Merge((mesh as Mesh_DG).A() as DGAdaptor.IMesh_dg, elements, move, clone);
        }

        public IArray_DG SplitLinkedComponents(out IMapUint64_DG map)
        {
            // Starts as null and is filled through ref by the native call, which returns the
            // component array and the map together. Both are wrapped before returning.
            IMapUint64_dg map_dg = null;
            Array_DG ret = new Array_DG(this.Idg.SplitLinkedComponents(ref map_dg));
            map = new MapUint64_DG(map_dg);
            return ret;
        }

        public void Refine(MeshRefineType_DG type)
        {
            Idg.Refine((int)type);
        }

        public void SmoothLaplacian(int steps)
        {
            Idg.SmoothLaplacian(steps);
        }

        #region IMeshModifier_DG Members

        /// <summary>
        /// Returns a ulong that the vertex-taking methods, such as SetVertexPosition and
        /// AddSimplex, accept.
        /// </summary>
        public ulong AddVertex()
        {
            return Idg.AddVertex();
        }

        public void RemoveVertex(ulong vertex)
        {
            Idg.RemoveVertex(vertex);
        }

        /// <summary>
        /// Joins three vertex ulongs into a simplex and returns its ulong; creaseAngle is passed
        /// through unchanged.
        /// </summary>
        public ulong AddSimplex(ulong vert0, ulong vert1, ulong vert2, double creaseAngle)
        {
            return Idg.AddSimplex(vert0, vert1, vert2, creaseAngle);
        }

        public void RemoveSimplex(ulong simplex)
        {
            Idg.RemoveSimplex(simplex);
        }

        #endregion IMeshModifier_DG Members

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return getEnumerator();
        }

        /// <summary>
        /// Builds the enumerator over GetSimplexList, so a foreach over a mesh yields the items of
        /// the simplex list.
        /// </summary>
        private MeshEnum getEnumerator()
        {
            return new MeshEnum(this.GetSimplexList());
        }

        #endregion IEnumerable Members

        #endregion
    }

    /// <summary>
    /// Walks a native list by position. A position of 0 marks the end; the constructor calls Reset
    /// so the walk starts at the head.
    /// </summary>
    internal class MeshEnum : IEnumerator
    {

        private IList_DG m_o;

        /// <summary>
        /// Position of the current item; 0 means there is none.
        /// </summary>
        ulong m_pos;

        /// <summary>
        /// Position that the next MoveNext hands to m_pos; GetNext writes the following position
        /// into it.
        /// </summary>
        ulong m_next;

        public MeshEnum(IList_DG o)
        {
            this.m_o = o;
            Reset();
        }

        #region IEnumerator Members

        /// <summary>
        /// Example: for a list at positions 4 then 9, the first call sets m_pos to 4 and m_next to
        /// 9. The second call sets m_pos to 9 and m_next to 0, and the third call returns false.
        /// </summary>
        public bool MoveNext()
        {
            // m_pos takes the pending position, which Current reads; GetNext then advances
            // m_next by ref, so the head itself is the first item.
            m_pos = m_next;
            if (m_pos == 0)
                return false;
            m_o.GetNext(ref m_next);
            return true;
        }

        public void Reset()
        {
            m_pos = 0;
            // Reads the head again, so a reset enumerator sees the list as it is now. An empty
            // list gives 0, and the first MoveNext then returns false.
            m_next = m_o.GetHeadPosition();
        }

        object IEnumerator.Current
        {
            // Looks the item up by position on every read rather than caching it.
            get { return this.m_o.GetAt(m_pos); }
        }


        #endregion IEnumerator Members
    }
}
