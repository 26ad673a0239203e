/*
 * Declares the same standard shape builders as IStdShapeRef_DG, with matching parameters, but each
 * returns the new IEntity_DG directly instead of writing it to a ref argument.
 */
namespace ELBEZO
{
    /// <summary>Cette interface créée des géométries représentatives.</summary>
    public interface IStdShape_DG : IUnk
    {
        IEntity_DG Cylinder(double baseRadius, double topRadius, double height);

        IEntity_DG Disk(double innerRadius, double outerRadius);

        IEntity_DG Sphere(double radius);

        IEntity_DG Box(double width, double height, double length);

        IEntity_DG Torus(double radius, double radiusTube);

        IEntity_DG Triangle(PointDg pt0, PointDg pt1, PointDg pt2);

        IEntity_DG Rectangle(double width, double height);

        /// <summary>
        /// Polygon takes exactly four points; the three-point case is covered by Triangle.
        /// </summary>
        IEntity_DG Polygon(PointDg pt0, PointDg pt1, PointDg pt2, PointDg pt3);

        IEntity_DG Line(PointDg pt0, PointDg pt1);

        IEntity_DG LineInf(PointDg origin, VectDg direction, bool ray);

        IEntity_DG Circle(double radius);

        IEntity_DG Arc(double radius, double angle);

        IEntity_DG Ellipse(double a, double b);
    }
}
