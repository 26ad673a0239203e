using System;
using System.Runtime.InteropServices;
using std;

namespace GeomProxy
{
    public partial class StdShapeBuilderManaged : IDisposable
    {
        private ModelNet m_model;

        private string m_name;

        Point3d m_sectionOrigin;

        /// <summary>
        /// Tolerance 1E-08; a value must exceed it to count as positive.
        /// </summary>
        private double g_tol;

        private bool m_useBSplines;

        public StdShapeBuilderManaged(ModelNet model, [MarshalAs(UnmanagedType.U1)] bool useBSplines)
        {
            m_model = model;
            m_name = "";
            g_tol = 1E-08;
            m_useBSplines = useBSplines;
        }
        /// <summary> Set the name of the instance. </summary>
        /// <param name="name"> New instance name. </param>
        public void SetObjectName(string name)
        {

            m_name = name;
        }
        /// <summary> Set the location about which each shape is built. </summary>
        /// <param name="origin"> The Origin location for shape building. </param>
        public void SetEntityLocalFrameOrigin(Point3d origin)
        {

            m_sectionOrigin = origin;
        }
        /// <summary> Returns resolution default value for Cylinder shape. </summary>
        /// <returns> Resolution resolution default value for Cylinder shape. </returns>
        public int CylindefDefaultResolution()
        {
            return this.SOREntityDefaultResolution();
        }
        /// <summary> Check cylinder params. </summary>
        /// <param name="radius">        Cylinder radius. </param>
        /// <param name="height">        Cylinder height. </param>
        /// <param name="geomResolution"> Approximation resolution for cylinder section. </param>
        public void CheckCylinderParams(double radius, double height, int geomResolution)
        {

            double g_tol = this.g_tol;

            // Check that radius and height are positive.
            if ((double)radius <= g_tol)
            {
                throw new CheckParamsException("Circle radius should be positive value");
            }
            if ((double)height <= g_tol)
            {
                throw new CheckParamsException("Circle height should be positive value");
            }
        }
        /// <summary> Returns resolution default value for Cone shape. </summary>
        /// <returns> Resolution resolution default value for Cone shape. </returns>
        public int ConeDefaultResolution()
        {
            return this.SOREntityDefaultResolution();
        }
        /// <summary> Check cone parameters. </summary>
        /// <param name="baseRadius">    Cone base radius. </param>
        /// <param name="topRadius">     Cone top radius. </param>
        /// <param name="height">        Cone height. </param>
        /// <param name="geomResolution"> Approximation resolution for cone section. </param>
        public void CheckConeParams(double baseRadius, double topRadius, double height, int geomResolution)
        {
            if ((double)topRadius < 0.0)
            {
                throw new CheckParamsException("Cone top radius shouldn't be negative value");
            }
            double g_tol = this.g_tol;
            if ((double)baseRadius <= g_tol)
            {
                throw new CheckParamsException("Cone base radius should be positive value");
            }
            if ((double)height <= g_tol)
            {
                throw new CheckParamsException("Cone height should be positive value");
            }
        }
        /// <summary> Returns resolution default value for Disk shape. </summary>
        /// <returns> Resolution resolution default value for Disk shape. </returns>
        public int DiskDefaultResolution()
        {
            return this.SOREntityDefaultResolution();
        }
        /// <summary> Check disk parameters. </summary>
        /// <param name="innerRadius">   Disk inner radius. </param>
        /// <param name="outerRadius">   Disk outer radius. </param>
        /// <param name="geomResolution"> Approximation resolution for disk section. </param>
        /// <remarks> Disk inner radius must be smaller than disk outer radius. </remarks>
        public void CheckDiskParams(double innerRadius, double outerRadius, int geomResolution)
        {
            double g_tol = this.g_tol;
            if ((double)outerRadius <= g_tol)
            {
                throw new CheckParamsException("Disk outer radius should be positive value");
            }
            bool flag = (double)innerRadius <= g_tol || (double)innerRadius <= (double)outerRadius - g_tol;
            if (!flag)
            {
                throw new CheckParamsException("Disk inner radius must be smaller than outer radius");
            }
        }
        /// <summary> Returns resolution default value for Sphere shape. </summary>
        /// <returns> Resolution resolution default value for Sphere shape. </returns>
        public int SphereDefaultResolution()
        {
            return this.SOREntityDefaultResolution();
        }
        /// <summary> Check sphere params. </summary>
        /// <param name="radius">        Sphere radius. </param>
        /// <param name="geomResolution"> Approximation resolution for sphere shape. </param>
        public void CheckSphereParams(double radius, int geomResolution)
        {

            if ((double)radius <= this.g_tol)
            {
                throw new CheckParamsException("Sphere radius should be positive value");
            }
        }
        /// <summary> Check box params. </summary>
        /// <param name="width">          Box width. </param>
        /// <param name="height">         Box height. </param>
        /// <param name="length">         Box length. </param>
        public void CheckBoxParams(double width, double height, double length)
        {
            double g_tol = this.g_tol;
            if ((double)width <= g_tol)
            {
                throw new CheckParamsException("Box width should be positive value");
            }
            if ((double)height <= g_tol)
            {
                throw new CheckParamsException("Box height should be positive value");
            }
            if ((double)length <= g_tol)
            {
                throw new CheckParamsException("Box length should be positive value");
            }
        }
        /// <summary> Returns resolution default value for Torus shape. </summary>
        /// <returns> Resolution resolution default value for Torus section. </returns>
        public int TorusDefaultResolution()
        {
            return this.SOREntityDefaultResolution();
        }
        /// <summary> Check torus params. </summary>
        /// <param name="radius">        Torus radius. </param>
        /// <param name="radiusTube">     Torus tube radius. </param>
        /// <param name="geomResolution"> Approximation resolution for torus shape. </param>
        public void CheckTorusParams(double radius, double radiusTube, int geomResolution)
        {
            double g_tol = this.g_tol;
            if ((double)radius <= g_tol)
            {
                throw new CheckParamsException("Torus radius should be positive value");
            }
            if ((double)radiusTube <= g_tol)
            {
                throw new CheckParamsException("Torus tube radius should be positive value");
            }
        }
        /// <summary> Check circle parameters. </summary>
        /// <param name="radius"> Circle radius. </param>
        /// <remarks> Radius must be positive value. </remarks>
        public void CheckCircleParams(double radius)
        {

            if ((double)radius <= this.g_tol)
            {
                throw new CheckParamsException("Circle radius should be positive value");
            }
        }
        /// <summary> Check ellipse parameters. </summary>
        /// <param name="bigRadius">     Ellipse big radius. </param>
        /// <param name="smallRadius">  Ellipse small radius. </param>
        /// <remarks> Both radii must be positive value. </remarks>
        public void CheckEllipseParams(double bigRadius, double smallRadius)
        {
            double g_tol = this.g_tol;
            if ((double)bigRadius <= g_tol)
            {
                throw new CheckParamsException("Ellipse big radius should be positive value");
            }
            if ((double)smallRadius <= g_tol)
            {
                throw new CheckParamsException("Ellipse small radius should be positive value");
            }
        }

        /// <summary>
        /// Returns unmanaged memory from StringToHGlobalAnsi; the caller must free it with
        /// FreeHGlobal.
        /// </summary>
        private unsafe sbyte* GetNameAnsi()
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.m_name);
            sbyte* result = (sbyte*)((void*)intPtr);
            GC.KeepAlive((object)this);
            return result;
        }

        private unsafe void SetGeomResolution(DG.Entity* pEntity, int resolution)
        {
            if (pEntity != null)
            {
                Module1.SetGeomResolution(pEntity, resolution);
            }
        }
        /// <summary>
        /// Default section resolution shared by all surfaces of revolution.
        /// </summary>
        private int SOREntityDefaultResolution()
        {
            return 15;
        }
        private int C3DEntityDefaultResolution()
        {
            return 7;
        }
        private void CheckGeomResolution(int geomResolution)
        {
            // Accepted range is 1 to 10000 inclusive.
            bool flag = geomResolution <= 0 || geomResolution > 10000;
            if (flag)
            {
                throw new CheckParamsException("Resolution must be between 1 and 10000");
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
