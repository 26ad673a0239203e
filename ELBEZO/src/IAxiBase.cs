/*
 * Declares a set of knots read by index, each with a double value, plus one cross position.
 */
namespace ELBEZO
{
    public interface IAxiBase : IUnk
    {
        double GetCrossPosition();
        void SetCrossPosition(double z);
        /// <summary>
        /// GetCount gives the number of knot indices accepted by the knot accessors.
        /// </summary>
        int GetCount();
        double GetKnotValue(int knot);
        void SetKnotValue(int knot, double z);
    }
}
