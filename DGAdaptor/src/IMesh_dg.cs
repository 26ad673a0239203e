namespace DGAdaptor
{
    /// <summary>
    /// Triangle mesh whose vertices and simplices are addressed by ulong list positions, not by
    /// indexes.
    /// </summary>
    public interface IMesh_dg : IUnk
    {
        IList_dg GetVertexList();
        IList_dg GetSimplexList();

        /// <summary>
        /// The vertex argument is a position taken from GetVertexList, not a count-based index.
        /// </summary>
        Point_dg GetVertexPosition(ulong vertex);
        void GetVertexPosition1(ulong vertex, ref double x, ref double y, ref double z);

        Vect_dg GetNormal(ulong vertex);
        void GetNormal1(ulong vertex, ref double vx, ref double vy, ref double vz);

        /// <summary>
        /// The three vertex positions of the triangle are written into the ref arguments.
        /// </summary>
        void GetSimplexVertices(ulong simplex, ref ulong vert0, ref ulong vert1, ref ulong vert2);

        // mesh with no vertex, vertex indices out of bounds, multiple vertices at same position, poor texture correlation, etc. */
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsValid();

        void SetVertexPosition(ulong vertex, Point_dg pt);
        void SetVertexPosition1(ulong vertex, double x, double y, double z);

        void SetNormal(ulong vertex, Vect_dg normal);
        void SetNormal1(ulong vertex, double vx, double vy, double vz);

        /// <summary>
        /// Recomputes normals, treating angles beyond creaseDegrees as creases.
        /// </summary>
        void FixupNormals(double creaseDegrees, double tolerDegrees);

        void Offset(double dist);

        void Clear();
        /// <summary>
        /// Passing 0 or 1 clears the vertex list and 2 clears the simplex list.
        /// </summary>
        void ClearList(int dim); // 0/1 vertex list, 2 simplex list

        /// <summary>
        /// Opens an edit that End closes; End(1) also recalculates the vertex normals.
        /// </summary>
        void Begin();

        // if action = 1, recalculate vertex normals
        void End(int action);

        // If simplex has normal e1^e2, it gets e1^e3 */
        void SwapSide();

        // Converts all positional and geometric attributes relative to the frame into attributes relative to the global frame.
        void ToLocal(IFrame_dg frame);

        // Converts all positional and geometric attributes relative to the global frame into attributes relative to the frame.
        void ToGlobal(IFrame_dg frame);

        /// <summary>
        /// Shading state is tracked separately from any shader setup, which IsShaderInitOK reports
        /// on.
        /// </summary>
        void EnableShading([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsShadingEnabled();

        Color_dg GetVertexColor(ulong vertex);
        void SetVertexColor(ulong vertex, Color_dg color);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsShaderInitOK();
        void DeleteShader();

        IVertex_dg GetVertex(ulong vertex);
        ISimplex_dg GetSimplex(ulong simplex);

        /// <summary>
        /// Maps an element interface back to its list position, the reverse of GetVertex and
        /// GetSimplex.
        /// </summary>
        ulong GetVertexListPosition(IVertex_dg iVertex);
        ulong GetSimplexListPosition(ISimplex_dg iSimplex);

        /// <summary>
        /// Upgrade and Downgrade switch the mesh representation, and IsUpgraded reports which one
        /// is active.
        /// </summary>
        void Upgrade();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsUpgraded();
        void Downgrade();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsClosedSurface();

        // Extracts mesh elements that are in proximity of object.
        // If frame of this is not identity frame of proximity, then locally frame of proximity is set to centralized frame.
        // element   1 = point, 2 = edge, 3 = simplex */
        // move: destroy elements in source mesh, clone: allow copy of attributes
        // position elaborated in on frameOfThis
        IMesh_dg Extract(IObject_dg proximity, int elements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool move, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clone);
        /// <summary>
        /// Same as Extract, but the caller supplies the frame of this mesh explicitly.
        /// </summary>
        IMesh_dg Extract2(IFrame_dg frameOfThis, IObject_dg proximity, int elements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool move, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clone);

        // Extracts mesh elements that are in proximity of a mesh of different frame
        // mesh elements are not properly copied on this mesh. // The developer must call ToLocal/ToGlobal approriately for this.

        // element   1 = point, 2 = edge, 3 = simplex */
        // move: destroy elements in source mesh, clone: allow copy of attributes 
        // 
        void Merge(IMesh_dg mesh, int elements, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool move, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool clone);

        // Divides a mesh into possibly many mesh objects that each contain one linked component.
        // The vertices are all shdowed in original mesh, so both meshes can not be moved at same time.
        // For a single connected surface, the new array contains a copy of this mesh. The index of object contains vertex info
        IArray_dg SplitLinkedComponents(ref IMapUint64_dg map);

        // If type = 1, uses Hformat mesh using 1->4 rule for all simplices.
        void Refine(int type);

        /// <summary>
        /// Runs steps passes of Laplacian smoothing; with zero steps the mesh is left as it is.
        /// </summary>
        void SmoothLaplacian(int steps);

        /// <summary>
        /// Adds an empty vertex and returns its list position for use with SetVertexPosition.
        /// </summary>
        ulong AddVertex();
        void RemoveVertex(ulong vertex);
        
        /// <summary>
        /// Vertices are list positions; creaseAngle sets the normal smoothing for the new triangle.
        /// </summary>
        ulong AddSimplex(ulong vert0, ulong vert1, ulong vert2, double creaseAngle);
        void RemoveSimplex(ulong simplex);
    }
}
