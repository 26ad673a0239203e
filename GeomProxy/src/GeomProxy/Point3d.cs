/*
 * Managed 3D point with public X, Y, Z. Each CopyTo overload writes the three values as
 * consecutive doubles at byte offsets 0, 8 and 16, so the target must provide at least 24 writable
 * bytes.
 */
namespace GeomProxy
{
    public class Point3d
    {
        public double X;
        public double Y;
        public double Z;
        public Point3d(double xx, double yy, double zz)
        {
            X = xx;
            Y = yy;
            Z = zz;
        }
        public Point3d()
        {
            X = 0.0;
            Y = 0.0;
            Z = 0.0;
        }
        public unsafe void CopyTo(Vect_DG* v)
        {
            *(double*)((byte*)v) = X;
            *(double*)((byte*)v + 8) = Y;
            *(double*)((byte*)v + 16) = Z;
        }
        public unsafe void CopyTo(DIPoint* pt)
        {
            *(double*)pt = X;
            *(double*)((byte*)pt + 8) = Y;
            *(double*)((byte*)pt + 16) = Z;
        }
        public unsafe void CopyTo(Point_DG* pt)
        {
            *(double*)pt = X;
            *(double*)((byte*)pt + 8) = Y;
            *(double*)((byte*)pt + 16) = Z;
        }
    }
}
