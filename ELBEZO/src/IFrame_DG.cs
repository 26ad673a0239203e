using System;


namespace ELBEZO
{
    /// <summary>Interface <b>IFrame_DG</b> is the placement of an object in the world reference frame.
    /// <para>A Frame is a linear isometry. It translates and rotates objects in 3D. It also can convert points 
    /// and vectors between its local frame and the global frame of the World.</para>
    /// </summary>
    public interface IFrame_DG : IUnk
    {

        /***********************************************************************************
               Transform methods
        **************************************************************************************/

        /// <summary>Origine du repère. Ses coordonnées sont exprimées dans le repère global.</summary>
        PointDg Origin { get; set; }

        /// <summary>Retourne les coordonnées de l'origine du repère dans le repère global.</summary>
        void GetOrigin(out double x, out double y, out double z);

        /// <summary>Modifie les coordonnées de l'origine du repère. Les modifications sont exprimées 
        /// dans le repère global.</summary> 
        void SetOrigin(double x, double y, double z);

        /// <summary>Retourne l'axe <c>index</c> du repère (0: X, 1: Y, 2: Z).</summary>
        VectDg GetAxis(int index);

        /// <summary>Retourne l'axe <c>index</c> du repère (0: X, 1: Y, 2: Z).
        /// <para>L'origine de l'axe est l'origine du repère.</para></summary>
        LineDg GetAxisRay(int index);

        /// <summary>Retourne le plan porté par deux axes du repère. 
        /// <para>0: XOY, 1: YOZ, 2: ZOX</para>
        /// </summary> 
        PlaneDg GetPlane(int index);

        /// <summary>Translate le repère par un vecteur local à celui-ci.</summary> 
        void Translate(VectDg vectBy);

        /// <summary>Translate le repère par un vecteur local à celui-ci.</summary>
        void Translate(double vx, double vy, double vz);

        /// <summary>Translate le repère par un vecteur du repère global.</summary>
        void TranslateGlobal(VectDg vectBy);

        /// <summary>Translate le repère par un vecteur du repère global.</summary>
        void TranslateGlobal(double vx, double vy, double vz);

        /// <summary>Rotate le repère autour d'un axe noté dans le repère local.</summary>
        void Rotate(double angle, VectDg axis);

        /// <summary>
        /// Same rotation as Rotate(angle, VectDg), with the local axis direction given as three
        /// components.
        /// </summary>
        void Rotate(double angle, double vx, double vy, double vz);

        /// <summary>Rotate le repère autour d'un axe noté dans le repère local.</summary>
        void Rotate(double angle, LineDg axis);

        /// <summary>Rotate le repère autour d'un axe (sous forme locn + vect) noté dans le repère local.</summary> 
        void Rotate(double angle, double xLocnAxis, double yLocnAxis, double zLocnAxis, double xDirAxis, double yDirAxis, double zDirAxis);

        /// <summary>Rotate le repère autour d'un axe noté dans le repère local.
        /// <para>axis: 0=x, 1=y, 2=z</para>
        /// </summary>
        void Rotate(double angle, int axis);

        /// <summary>Rotate le repère autour d'un axe noté dans le repère global.</summary>
        void RotateGlobal(double angle, VectDg axisGlobal);

        /// <summary>Rotate le repère autour d'un axe noté dans le repère global.</summary> 
        void RotateGlobal(double angle, LineDg axisGlobal);

        /// <summary>Rotate le repère autour d'un axe noté dans le repère global.
        /// <para>axis: 0=x, 1=y, 2=z</para>
        /// </summary>
        void RotateGlobal(double angle, int axis);

        /***********************************************************************************
               Set Axes
        **************************************************************************************/

        /// <summary>Change l'axe <c>axisInd0</c> du repère: 0:X, 1:Y, 2:Z.</summary>
        void SetAxes(int axisInd0, VectDg axis0, int axisInd1, VectDg axis1);

        /// <summary>Change l'axe <c>axisInd0</c> du repère: 0:X, 1:Y, 2:Z.
        /// <para>Oriente ensuite le repère pour que l'axe spécifié contienne le vecteur <c>axis</c>.</para>
        /// </summary>
        void SetupAxes(int axis0, VectDg axis, int axis1);

        /***********************************************************************************
               Common operations
        **************************************************************************************/

        /// <summary>Place le repère en repère global.</summary>
        void Reset();

        /// <summary>Supprime l'orientation du repère, le laisse le placement.</summary> 
        void ResetOrientation();

        /// <summary>Copy the frame.</summary>
        void Copy(IFrame_DG frame);

        /// <summary>Stores the frame in a stack.</summary>
        void Push();

        /// <summary>Retrieves the frame from a stack.</summary>
        void Pop();

        /// <summary>Convert a point from the global reference frame to the local reference frame.</summary>
        PointDg ToLocal(PointDg point);

        /// <summary>Convert a point from the local reference frame to the global reference frame.</summary>
        PointDg ToGlobal(PointDg point);

        /// <summary>Convert a vector from the global reference frame to the local reference frame.</summary>
        VectDg ToLocal(VectDg vect);

        /// <summary>Convert a vector from the local reference frame to the global reference frame.</summary>
        VectDg ToGlobal(VectDg vect);

        /// <summary>Convert a line from the global reference frame to the local reference frame.</summary>
        LineDg ToLocal(LineDg line);

        /// <summary>Convert a line from the local reference frame to the global reference frame.</summary>
        LineDg ToGlobal(LineDg line);

        /// <summary>Convert a plane from the global reference frame to the local reference frame.</summary>
        PlaneDg ToLocal(PlaneDg plane);

        /// <summary>Convert a plane from the local reference frame to the global reference frame.</summary>
        PlaneDg ToGlobal(PlaneDg plane);

        /// <summary>
        /// Expresses the given frame relative to this one; the result is a new frame and the
        /// argument keeps its value.
        /// </summary>
        IFrame_DG ToLocal(IFrame_DG frame);

        /// <summary>
        /// Expresses a frame given relative to this one in the global reference frame.
        /// </summary>
        IFrame_DG ToGlobal(IFrame_DG frame);

        /// <summary>
        /// Replaces this frame with its inverse, so ToLocal and ToGlobal swap roles afterwards.
        /// </summary>
        void Invert();

        /// <summary>
        /// Returns an independent frame with the same origin and axes.
        /// </summary>
        IFrame_DG Clone();

        /// <summary>
        /// Compares origin and axes with the default tolerance.
        /// </summary>
        bool IsSame(IFrame_DG frame);

        /// <summary>
        /// Compares origin and axes within the given tolerance.
        /// </summary>
        bool IsSame(IFrame_DG frame, double tolerance);

        /// <summary>
        /// True when this frame coincides with the global reference frame, which is the state Reset
        /// leaves it in.
        /// </summary>
        bool IsIdentity();

        /// <summary>
        /// Identity test within the given tolerance.
        /// </summary>
        bool IsIdentity(double tolerance);

        /// <summary>
        /// Replaces origin and orientation with arbitrary values.
        /// </summary>
        void MakeRandom();
    }
}
