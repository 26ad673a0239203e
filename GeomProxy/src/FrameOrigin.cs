/*
 * Holds a 3D point as public x, y, z fields: one constructor copies another instance's components,
 * and the other starts at (0, 0, 0).
 */
namespace GeomProxy
{
    ///\brief .NET class-wrapper of a simple vector.
    public class FrameOrigin
    {
        public double x;
        public double y;
        public double z;

        public FrameOrigin(FrameOrigin aOrigin)
        {
            x = aOrigin.x;
            y = aOrigin.y;
            z = aOrigin.z;
        }
        public FrameOrigin()
        {
            x = 0;
            y = 0;
            z = 0;
        }
    }
}
