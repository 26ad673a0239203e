/*
 * Validates the parameters of standard shapes before they are built. Each `Check` method throws
 * `CheckParamsException` with a message when a size is not above the tolerance `g_tol` (1e-8). The
 * resolution helpers return fixed defaults, and `CheckGeomResolution` bounds any chosen
 * resolution. The constructor stores the model and the B-spline flag. The object name and section
 * origin come from setters, and `GetNameAnsi` turns the stored name into an unmanaged ANSI string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using DG;
namespace GeomProxy
{
    /// <summary>
    /// A mutable reference-type point; the parameterless constructor places it at the origin.
    /// </summary>
    public class Point3d
    {
        public double X;
        public double Y;
        public double Z;
        public Point3d(double xx, double yy, double zz) { X = xx; Y = yy; Z = zz; }
        public Point3d() { X = 0; Y = 0; Z = 0; }
    }
    /// <summary>
    /// Marks `Item`, the name of the List indexer, as the default member seen through reflection.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    public class Point3dList : List<Point3d> { }

    /// <summary>
    /// Raised by every parameter check here; the message names the failing parameter.
    /// </summary>
    public class CheckParamsException : Exception
    {
        public CheckParamsException(string info) : base(info) { }
    }

    public class StdShapeBuilderManaged : IDisposable
    {
        private ModelNet m_model;

        private string m_name;
        private Point3d m_sectionOrigin;

        private double g_tol;
        bool m_useBSplines;
        public StdShapeBuilderManaged(ModelNet model,bool useBSplines)
        {
            m_model = model;
            m_name = "";

            // Sizes at or below 1e-8 count as zero, so the checks require strictly larger values.
            g_tol = 1.0e-08;

            m_useBSplines = useBSplines;
        }

        public void SetObjectName(String name) { m_name = name; }
        public void SetEntityLocalFrameOrigin(Point3d origin) { m_sectionOrigin = origin; }

        // Цилиндр - параметры поумолчанию
        unsafe public int CylindefDefaultResolution() { return 15; }
        // Цилиндр - проверка параметров.
        unsafe public void CheckCylinderParams(double radius, double height, int geomResolution)
        {
            // `geomResolution` is accepted but not examined here; `CheckGeomResolution` holds the
            // range check. Example: a radius of 1e-9 is at or below eps and throws.
            double eps = g_tol;
            if (radius <= eps)
                throw new CheckParamsException("Circle radius should be positive value");
            if (height <= eps)
                throw new CheckParamsException("Circle height should be positive value");
        }


        // Конус - параметры по умолчанию
        unsafe public int ConeDefaultResolution() { return 15; }

        // Конус - проверка параметров.
        unsafe public void CheckConeParams(double baseRadius, double topRadius, double height, int geomResolution)
        {
            // A top radius of 0 passes, giving a pointed cone; a negative top radius is rejected
            // before the other checks run.
            if (topRadius < 0)
                throw new CheckParamsException("Cone top radius shouldn't be negative value");
            double eps = g_tol;
            if (baseRadius <= eps)
                throw new CheckParamsException("Cone base radius should be positive value");
            if (height <= eps)
                throw new CheckParamsException("Cone height should be positive value");
        }

        // Диск  - параметры по умолчанию
        unsafe public int DiskDefaultResolution() { return 15; }

        // Диск - проверка параметров.
        unsafe public void CheckDiskParams(double innerRadius, double outerRadius, int geomResolution)
        {
            double eps = g_tol;
            if (outerRadius <= eps)
                throw new CheckParamsException("Disk outer radius should be positive value");
            // An inner radius at or below eps, zero included, passes as a disk without a hole.
            // Otherwise it must be below outer - eps: with outer 2, inner 1.5 passes and inner
            // 1.999999995 throws.
            if (innerRadius > eps && innerRadius > outerRadius - eps)
                throw new CheckParamsException("Disk inner radius must be smaller than outer radius");
        }

        // Сфера  - параметры по умолчанию
        unsafe public int SphereDefaultResolution() { return 15; }

        // Сфера - проверка параметров.
        unsafe public void CheckSphereParams(double radius, int geomResolution)
        {
            if (radius <= g_tol)
                throw new CheckParamsException("Sphere radius should be positive value");
        }

        // Параллелепипед - проверка параметров.
        unsafe public void CheckBoxParams(double width, double height, double length)
        {
            // Checked in the order width, height, length, so only the first bad dimension is
            // reported.
            double eps = g_tol;
            if (width <= eps)
                throw new CheckParamsException("Box width should be positive value");
            if (height <= eps)
                throw new CheckParamsException("Box height should be positive value");
            if (length <= eps)
                throw new CheckParamsException("Box length should be positive value");
        }

        // Тор  - параметры по умолчанию
        unsafe public int TorusDefaultResolution() { return 15; }

        // Тор  - проверка параметров.
        unsafe public void CheckTorusParams(double radius, double radiusTube, int geomResolution)
        {
            // Only positivity is tested; the tube radius is not compared with the main radius.
            double eps = g_tol;
            if (radius <= eps)
                throw new CheckParamsException("Torus radius should be positive value");
            if (radiusTube <= eps)
                throw new CheckParamsException("Torus tube radius should be positive value");
        }

        // Circle - проверка параметров.
        unsafe public void CheckCircleParams(double radius)
        {
            if (radius <= g_tol)
                throw new CheckParamsException("Circle radius should be positive value");
        }

        // Ellipse - проверка параметров.
        public void CheckEllipseParams(double bigRadius, double smallRadius)
        {
            // Each radius must exceed eps; no relation between the big and small radius is
            // required.
            double eps = g_tol;
            if (bigRadius <= eps)
                throw new CheckParamsException("Ellipse big radius should be positive value");
            if (smallRadius <= eps)
                throw new CheckParamsException("Ellipse small radius should be positive value");
        }


        private unsafe sbyte* GetNameAnsi()
        {
            // `StringToHGlobalAnsi` allocates unmanaged memory that the caller owns and must free
            // with `Marshal.FreeHGlobal`.
            sbyte* pName = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(m_name).ToPointer();
            return pName;
        }

        unsafe private void SetGeomResolution(DG.Entity* pEntity, int resolution)
        {
        }

        /// <summary>
        /// Default resolution for the entities these builder helpers call SOR entities.
        /// </summary>
        private int SOREntityDefaultResolution()
        { return 15; }

        /// <summary>
        /// Default resolution for the entities these builder helpers call C3D entities, lower than
        /// the SOR default.
        /// </summary>
        private int C3DEntityDefaultResolution()
        { return 7; }

        private void CheckGeomResolution(int geomResolution)
        {
            // Accepts 1 to 10000 inclusive: 0 and 10001 throw, and 10000 passes.
            if (geomResolution <= 0 || geomResolution > 10000)
                throw new CheckParamsException("Resolution must be between 1 and 10000");
        }

        /// <summary>
        /// The virtual cleanup is empty, so disposing only suppresses finalization.
        /// </summary>
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
        protected virtual void Dispose(bool bDisposing) { }
    };
}
