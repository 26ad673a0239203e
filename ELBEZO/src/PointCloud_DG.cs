/*
 * Computes bounding boxes, a mean point and data reduction on the wrapped point cloud interface.
 * The axis-aligned box is returned as a BoxDg value through Adaptor.C, while the oriented boxes
 * come back as new Box_DG wrappers. The orientation frame passed in must be a Frame_DG so its A()
 * can be forwarded.
 */
using DGAdaptor;
namespace ELBEZO
{
    class PointCloud_DG : Unk, IPointCloud_DG
    {
        public PointCloud_DG(DGAdaptor.IUnk interf) : base(interf)
        {
        }
        IPointCloud_dg Idg
        {
            get { return m_interface as IPointCloud_dg; }
        }

        public BoxDg GetAxisAlignedBoundingBox(bool localAxes)
        {
            return Adaptor.C(Idg.GetAxisAlignedBoundingBox(localAxes));
        }

        public IBox_DG GetOrientedBoundingBox(IFrame_DG orientation)
        {
            return new Box_DG(Idg.GetOrientedBoundingBox((orientation as Frame_DG).A() as IFrame_dg));
        }

        public IBox_DG GetMinimumOrientedBoundingBox(float tolerance, int performanceVsPrecision)
        {
            return new Box_DG(Idg.GetMinimumOrientedBoundingBox(tolerance, performanceVsPrecision));
        }

        public PointDg GetMeanPoint()
        {
            return Adaptor.C(Idg.GetMeanPoint());
        }

        public void ReduceData(bool leave, int start, int step, int end)
        {
            Idg.ReduceData(leave, start, step, end);
        }
    }
}
