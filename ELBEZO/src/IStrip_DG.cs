/*
 * Declares a 2D strip of joints and segments, with each element addressed by an index and a
 * segment flag, and offers editing, loop closing and appending of points.
 */
namespace ELBEZO
{
    public interface IStrip_DG : IUnk
    {
        int GetJointCount();

        IElement_DG GetElement(int index, bool segment);

        bool IsClosed();

        void Break(int index);

        void Delete(int index, bool segment);

        void SetType(int index, SegmentType_DG type);

        void CloseLoop();

        void Add(double x, double y, bool tail);

        void Clear();
    }
}
