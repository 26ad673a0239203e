/*
 * Mutable 3D origin with public x, y, z; the copy constructor copies all three values, and the
 * default constructor starts at zero.
 */
namespace GeomProxy
{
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
            x = 0.0;
            y = 0.0;
            z = 0.0;
        }
    }
}
