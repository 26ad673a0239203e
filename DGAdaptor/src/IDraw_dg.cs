/*
 * Declares a drawing contract in which geometry is given as Vertex and Normal doubles, together
 * with color, line width and point size, an attribute push and pop pair, and a matrix push and pop
 * pair. Of all its members, only End returns an entity, and BeginUpdate takes an existing
 * IEntity_dg. The eye-frame-space and transient settings are flags marshalled as single bytes.
 */
using System.Runtime.InteropServices;

namespace DGAdaptor
{
    public interface IDraw_dg: IUnk
    {
        #region Methods

        /// <summary>
        /// Begin takes an int mode, and End takes nothing and returns an IEntity_dg.
        /// </summary>
        void Begin(
            int mode);

        IEntity_dg End();

        void BeginUpdate(
            IEntity_dg obj);

        void EndUpdate();

        // Geometry commands

        void Vertex(
            double x,
            double y,
            double z);

        void Normal(
            double nx,
            double ny,
            double nz);

        // Appearance related commands.

        void Color(
            double red,
            double green,
            double blue,
            double alpha);

        /// <summary>
        /// Color takes four doubles, including alpha, while LineWidth and PointSize each take a
        /// float.
        /// </summary>
        void LineWidth(
            float width);

        void PointSize(
            float size);

        void PushAttrib();

        void PopAttrib();

        // Geometry transformation matrix related commands.

        void PushMatrix();

        void PopMatrix();

        /// <summary>
        /// Translate takes three doubles; Rotate takes an angle first and then the vx, vy and vz
        /// axis components.
        /// </summary>
        void Translate(
            double vx,
            double vy,
            double vz);

        void Rotate(
            double angle,
            double vx,
            double vy,
            double vz);

        void LoadIdentity();

        /// <summary>
        /// SetCurrentFrame is the only member here that takes an IFrame_dg.
        /// </summary>
        void SetCurrentFrame(
            IFrame_dg frame);

        /// <summary>
        /// Eye-frame space and transience are separate flags marshalled as one byte, each with an
        /// Is getter and a Set setter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsEyeFrameSpace();

        void SetEyeFrameSpace(
            [MarshalAs(UnmanagedType.U1)]
            bool val);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsTransient();

        void SetTransient(
            [MarshalAs(UnmanagedType.U1)]
            bool val);

        #endregion 
    }
}
