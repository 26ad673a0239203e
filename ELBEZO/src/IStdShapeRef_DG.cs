/*
 * Declares builders for standard shapes: cylinder, disk, sphere, box, torus, triangle, rectangle,
 * four-point polygon, segment, infinite line, circle, arc and ellipse. Each one hands its result
 * back through a ref IEntity_DG argument rather than a return value, so the caller supplies the
 * variable that receives it.
 */
namespace ELBEZO
{
    /// <summary>Cette interface créée (en référence) des géométries représentatives.</summary>
    public interface IStdShapeRef_DG : IUnk
    {
        void Cylinder(double baseRadius, double topRadius, double height, ref IEntity_DG cylinder);

        void Disk(double innerRadius, double outerRadius, ref IEntity_DG disk);

        void Sphere(double radius, ref IEntity_DG sphere);

        void Box(double width, double height, double length, ref IEntity_DG box);

        void Torus(double radius, double radiusTube, ref IEntity_DG torus);

        void Triangle(PointDg pt0, PointDg pt1, PointDg pt2, ref IEntity_DG obj);

        void Rectangle(double width, double height, ref IEntity_DG obj);

        void Polygon(PointDg pt0, PointDg pt1, PointDg pt2, PointDg pt3, ref IEntity_DG obj);

        void Line(PointDg pt0, PointDg pt1, ref IEntity_DG obj);

        /// <summary>
        /// The bool ray is the only argument besides origin and direction that picks the kind of
        /// line built.
        /// </summary>
        void LineInf(PointDg origin, VectDg direction, bool ray, ref IEntity_DG obj);

        void Circle(double radius, ref IEntity_DG obj);

        void Arc(double radius, double angle, ref IEntity_DG obj);

        void Ellipse(double a, double b, ref IEntity_DG obj);
    }
}
