/*
 * Adds vertices to a native meshing object, each call returning a ulong, and forwards mesh
 * building and its default parameters.
 */
using DGAdaptor;

namespace ELBEZO
{
    internal class MeshAlgor_DG : Unk, IMeshAlgor_DG
    {
        public MeshAlgor_DG(DGAdaptor.IUnk interf) : base(interf) { }

        private DGAdaptor.IMeshAlgor_dg Idg
        {
            get { return m_interface as DGAdaptor.IMeshAlgor_dg; }
        }

        #region IMeshAlgor_DG Members

        public ulong AddVertex(PointDg pt)
        {
            // Reads the point's components 0, 1 and 2 as x, y and z, and uses the same native call
            // as the overload below.
            return Idg.AddVertex(pt[0], pt[1], pt[2]);
        }

        public ulong AddVertex(double x, double y, double z)
        {
            return Idg.AddVertex(x, y, z);
        }

        public void BuildMesh(float Radius, float minDist, float creaseDegrees)
        {
            Idg.BuildMesh(Radius, minDist, creaseDegrees);
        }

        public void GetDefaults(out float Radius, out float minDist, out float creaseDegrees)
        {
            // All three outs are zeroed so they can be passed by ref.
            Radius = minDist = creaseDegrees = 0;
            Idg.GetDefaults(ref Radius, ref minDist, ref creaseDegrees);
        }

        #endregion
    }
}
