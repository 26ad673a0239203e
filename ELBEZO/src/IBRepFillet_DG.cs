/*
 * Declares a fillet tool with a one-call BuildAll and a stepwise set: Init, SetContinuity,
 * per-edge Add and Build.
 */
namespace ELBEZO
{
    public interface IBRepFillet_DG : IUnk
    {
        /// <summary>
        /// The int passed to BuildAll and Init is named Rational0_Angular1_Polinomial2.
        /// </summary>
        IBRepShape_DG BuildAll(IBRepShape_DG shape, double radius, int Rational0_Angular1_Polinomial2);
        void Init(IBRepShape_DG shape, int Rational0_Angular1_Polinomial2);
        void SetContinuity(Continuity_DG internalContinuity, double toleranceAngular);
        void Add(double radius, IBRepEdge_DG edge);
        void Add(double radius0, double radius1, IBRepEdge_DG edge);
        /// <summary>
        /// This Add takes the radius law as an I2DPointArray_DG named UandR instead of one or two
        /// radii.
        /// </summary>
        void Add(I2DPointArray_DG UandR, IBRepEdge_DG edge);
        IBRepShape_DG Build();
    }
}
