namespace ELBEZO
{
    /// <summary><b>IGeometricObject_DG</b> is the base interface for all geometric types.</summary>
    public interface IGeometricObject_DG : IUnk
    {
        /// <summary>
        /// Geometric equality within the tolerance; two distinct instances can compare equal.
        /// </summary>
        bool IsSame(IGeometricObject_DG obj, double tolerance);

        /// <summary>
        /// Reference identity only, with no geometric comparison.
        /// </summary>
        bool IsSameInstance(IGeometricObject_DG obj);

        /// <summary>
        /// Overwrites this object with the state of the argument.
        /// </summary>
        void Copy(IGeometricObject_DG obj);

        /// <summary>
        /// Returns a new object of the same geometry.
        /// </summary>
        IGeometricObject_DG Clone();

        /// <summary>Deplace le l'objet par un vecteur local à celui-ci.</summary>
        void Translate(VectDg vectBy);

        /// <summary>Deplace l'objet par un vecteur local à celui-ci.</summary>
        void Translate(double vx, double vy, double vz);

        /// <summary>Oriente l'objet par une rotation autour d'un ax (noté localement), axe de l'origine et de vecteur unitaire.</summary>
        void Rotate(double angle, VectDg axis);

        /// <summary>Oriente l'objet en utilisant une rotation depuis le centre du repère local.</summary>
        void Rotate(double angle, double vx, double vy, double vz);

        /// <summary>Oriente l'objet par une rotation autour d'un ax (noté localement).</summary>
        void Rotate(double angle, LineDg axis);

        /// <summary>Give the orientation of the object: perform a rotation about an axis (in local coordinates).</summary>
        void Rotate(double angle, double xLocnAxis, double yLocnAxis, double zLocnAxis, double xDirAxis, double yDirAxis, double zDirAxis);

        /// <summary>
        /// Uniform scaling about the given center point.
        /// </summary>
        void Scale(PointDg center, double factor);

        /// <summary>
        /// Scaling with a separate factor per axis about the given center point.
        /// </summary>
        void Scale(PointDg center, double factorX, double factorY, double factorZ);

        /// <summary>Change le repère de l'objet.
        /// <para>Les coordonnées de l'objet restent inchangées.</para>
        /// </summary>
        void ToGlobal(IFrame_DG frameOfThis);

        /// <summary>Exprime l'instance dans le repère spécifié.
        /// <para>Les coordonnées de l'objet sont mises à jour par la transofmration.</para>
        /// </summary>
        void ToLocal(IFrame_DG frameOfOther);

        /// <summary>Change le frame de l'instance.
        /// <para>C'est à dire: exprimer les coordonnées de l'instance depuis le repère <c>ancien</c> au repère <c>nouveau</c>.</para>
        /// </summary>
        void ChangeFrame(IFrame_DG frameOfThisOld, IFrame_DG frameNew);

        /// <summary>Transforme l'objet dans le repère global.</summary>
        void Transform(IFrame_DG transform);
    }

    /// <summary>L'interface <b>IGeometry_DG</b> Cette classe regroupe les géométries 3D sous une même interface.</summary>
    public interface IGeometry_DG : IUnk
    {

        /***********************************************************************************
               Interface IGeometry_DG
        **************************************************************************************/
        string GetGeometryType();

        /// <summary>
        /// Box that encloses the whole geometry.
        /// </summary>
        BoxDg GetBoundingBox();

        /// <summary>
        /// True when the geometry holds no data, for example after Clear.
        /// </summary>
        bool IsEmpty();

        /// <summary>
        /// Removes all data, after which IsEmpty returns true.
        /// </summary>
        void Clear();

        /// <summary>
        /// Overwrites this geometry with the argument.
        /// </summary>
        void Copy(IGeometry_DG geometry);

        /// <summary>
        /// Returns a new geometry with the same content.
        /// </summary>
        IGeometry_DG Clone();

        /// <summary>
        /// Marks the geometry as changed.
        /// </summary>
        void SetModified();

        /// <summary>
        /// Topological dimension of the geometry.
        /// </summary>
        EDim_DG GetDimension();
    }
}
