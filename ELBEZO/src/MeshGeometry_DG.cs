/*
 * Gets and sets the mesh held by a native mesh geometry.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class MeshGeometry_DG:
        Unk,
        IMeshGeometry_DG
    {
        public MeshGeometry_DG(DGAdaptor.IUnk interf) : base(interf) {}

        private DGAdaptor.IMeshGeometry_dg Idg
        {
            get { return m_interface as DGAdaptor.IMeshGeometry_dg; }
        }

        #region IMeshGeometry_DG Members

        public IMesh_DG Mesh
        {
            // Each get wraps the native mesh in a new Mesh_DG, so two reads do not return the same
            // object. The setter needs a Mesh_DG.
            get { return new Mesh_DG(this.Idg.GetMesh()); }
            set { this.Idg.SetMesh((value as Mesh_DG).A() as DGAdaptor.IMesh_dg); }
        }
        #endregion
    }
}
