/*
 * Builds standard shapes into a model. Each public method packs its dimensions or point
 * coordinates into a stack-allocated run of doubles and hands it to Build, together with the
 * number of doubles and a resolution. Shapes that take a resolution replace 0 with their default
 * before the parameter checks run, so the checks see the value that will actually be used; the
 * other shapes pass 0, which Build treats as no resolution to set. Build creates the native entity
 * at the section origin under the builder's name and marks the model modified.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomProxy
{
    public partial class StdShapeBuilderManaged
    {
        /// <summary> Build a cylinder. </summary>
        /// <param name="geomResolution"> Section resolution; 0 takes the default. </param>
        public unsafe void Cylinder(double radius, double height, int geomResolution)
        {
            // The substitution comes first. For example, Cylinder(1.0, 2.0, 0) is checked and
            // built with CylindefDefaultResolution(), while any nonzero value, negative values
            // included, goes to the checks unchanged.
            if (geomResolution == 0)
            {
                geomResolution = CylindefDefaultResolution();
            }
            CheckCylinderParams(radius, height, geomResolution);
            CheckGeomResolution(geomResolution);
            // The native side reads the values by position, here radius then height, using the
            // count passed to Build.
            double* values = stackalloc double[] { radius, height };
            Build("Cylinder", values, 2, geomResolution);
        }
        public unsafe void Cone(double baseRadius, double topRadius, double height, int geomResolution)
        {
            if (geomResolution == 0)
            {
                geomResolution = ConeDefaultResolution();
            }
            CheckConeParams(baseRadius, topRadius, height, geomResolution);
            CheckGeomResolution(geomResolution);
            double* values = stackalloc double[] { baseRadius, topRadius, height };
            Build("Cone", values, 3, geomResolution);
        }
        public unsafe void Disk(double innerRadius, double outerRadius, int geomResolution)
        {
            if (geomResolution == 0)
            {
                geomResolution = DiskDefaultResolution();
            }
            CheckDiskParams(innerRadius, outerRadius, geomResolution);
            CheckGeomResolution(geomResolution);
            double* values = stackalloc double[] { innerRadius, outerRadius };
            Build("Disk", values, 2, geomResolution);
        }
        public unsafe void Sphere(double radius, int geomResolution)
        {
            if (geomResolution == 0)
            {
                geomResolution = SphereDefaultResolution();
            }
            CheckSphereParams(radius, geomResolution);
            CheckGeomResolution(geomResolution);
            double* values = stackalloc double[] { radius };
            Build("Sphere", values, 1, geomResolution);
        }
        public unsafe void Box(double width, double height, double length)
        {
            CheckBoxParams(width, height, length);
            double* values = stackalloc double[] { width, height, length };
            Build("Box", values, 3, 0);
        }
        public unsafe void Torus(double radius, double radiusTube, int geomResolution)
        {
            if (geomResolution == 0)
            {
                geomResolution = TorusDefaultResolution();
            }
            CheckTorusParams(radius, radiusTube, geomResolution);
            CheckGeomResolution(geomResolution);
            double* values = stackalloc double[] { radius, radiusTube };
            Build("Torus", values, 2, geomResolution);
        }
        public unsafe void Triangle(Point3d point1, Point3d point2, Point3d point3)
        {
            Point_DG* points = stackalloc Point_DG[3];
            point1.CopyTo(&points[0]);
            point2.CopyTo(&points[1]);
            point3.CopyTo(&points[2]);
            // Each point fills three consecutive doubles, so three points make the flat run of 9
            // values that the native call reads.
            Build("Triangle", (double*)points, 9, 0);
        }
        public unsafe void Polygon(Point3dList vertices)
        {
            // The buffer grows with the list: four vertices give 12 doubles, and an empty list
            // gives a count of 0.
            DIPoint* points = stackalloc DIPoint[vertices.Count];
            for (int i = 0; i < vertices.Count; i++)
            {
                vertices[i].CopyTo(&points[i]);
            }
            Build("Polygon", (double*)points, 3 * vertices.Count, 0);
        }
        public unsafe void Line(Point3d startPoint, Point3d endPoint)
        {
            Point_DG* points = stackalloc Point_DG[2];
            startPoint.CopyTo(&points[0]);
            endPoint.CopyTo(&points[1]);
            Build("Line", (double*)points, 6, 0);
        }
        public unsafe void Ray(Point3d origin, Point3d direction)
        {
            // Six doubles: the origin goes in values[0..2] and the direction in values[3..5],
            // written through point and vector views of the same buffer.
            double* values = stackalloc double[6];
            origin.CopyTo((Point_DG*)values);
            direction.CopyTo((Vect_DG*)(values + 3));
            Build("Ray", values, 6, 0);
        }
        public unsafe void Circle(double radius)
        {
            CheckCircleParams(radius);
            double* values = stackalloc double[] { radius };
            Build("Circle", values, 1, 0);
        }
        public unsafe void Ellipse(double bigRadius, double smallRadius)
        {
            CheckEllipseParams(bigRadius, smallRadius);
            double* values = stackalloc double[] { bigRadius, smallRadius };
            Build("Ellipse", values, 2, 0);
        }

        /// <summary>
        /// Adds the named entity at the section origin to the model; a resolution of 0 sets none.
        /// </summary>
        private unsafe void Build(string shape, double* values, int count, int geomResolution)
        {
            // Without a model nothing is built, and the modified flag keeps its old value.
            if (m_model == null || m_model.AccessModel() == null)
            {
                return;
            }
            Point_DG origin;
            (m_sectionOrigin ?? new Point3d()).CopyTo(&origin);
            // Build owns the ANSI name buffer and frees it in the finally block, even when the
            // native build throws.
            sbyte* name = GetNameAnsi();
            try
            {
                DG.Entity* pEntity = Module1.BuildShape(m_model.AccessModel(), name, shape, m_useBSplines, &origin, values, count);
                // Only a positive resolution is applied, so the 0 passed by shapes without a
                // resolution skips this call.
                if (geomResolution > 0)
                {
                    SetGeomResolution(pEntity, geomResolution);
                }
            }
            finally
            {
                Marshal.FreeHGlobal((IntPtr)name);
            }
            // This line runs only after BuildShape returns without throwing, so a build that
            // throws leaves the flag unchanged.
            m_model.SetPersistModifiedFlag(true);
            GC.KeepAlive(this);
        }
    }
}
