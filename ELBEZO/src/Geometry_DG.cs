/*
 * Wraps a DGAdaptor.IGeometry_dg as IGeometry_DG, forwarding each call. The bounding box is
 * converted with Adaptor.C, and the dimension is cast from the adaptor's integer code to EDim_DG.
 */
using DGAdaptor;
namespace ELBEZO
{
    class Geometry_DG : Unk, IGeometry_DG
    {
        public Geometry_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }

        DGAdaptor.IGeometry_dg Idg { get { return m_interface as DGAdaptor.IGeometry_dg; } }

        public string GetGeometryType()
        {
            return Idg.GetGeometryType();
        }

        public BoxDg GetBoundingBox()
        {
            return Adaptor.C(Idg.GetBoundingBox());
        }

        public bool IsEmpty()
        {
            return Idg.IsEmpty();
        }

        public void Clear()
        {
            Idg.Clear();
        }

        public void Copy(IGeometry_DG geometry)
        {
            // geometry must be a Geometry_DG, since A() is called on the result of the as-cast.
            Idg.Copy((geometry as Geometry_DG).A() as DGAdaptor.IGeometry_dg);
        }

        public IGeometry_DG Clone()
        {
            return new Geometry_DG(Idg.Clone());
        }

        public void SetModified()
        {
            Idg.SetModified();
        }

        public EDim_DG GetDimension()
        {
            // Plain cast: a code with no matching EDim_DG member still produces an enum value
            // holding that number.
            return (EDim_DG)Idg.GetDimension();
        }
    }
}
