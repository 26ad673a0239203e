/*
 * Declares knot-vector access for spline curves and surfaces. Knots are read and written singly or
 * as arrays, each with a multiplicity. The interface also answers pole count, closure, periodicity
 * and rationality queries, and offers edits that insert or remove knots, reverse, and reset the
 * range or origin.
 */
namespace ELBEZO
{
    /// <summary>Cette interface est un complément pour l'interfaces nurbsCurve/nurbsSurface.</summary> 
    public interface IPartialSplineProps_DG : IUnk
    {
        int Degree { get; set; }

        int GetKnotCount();

        double GetKnot(int index);

        IArrayDouble_DG GetKnots();


        void SetKnot(int index, double knot);

        /// <summary>
        /// An overload of SetKnot that also takes a multiplicity; multiplicities also have their
        /// own setters below.
        /// </summary>
        void SetKnot(int index, double knot, int multiplicity);

        void SetKnots(IArrayDouble_DG knots);


        int GetMultiplicity(int indexKnot);


        IArrayInt_DG GetMultiplicities();


        void SetMultiplicity(int indexKnot, int multiplicity);

        void SetMultiplicity(int indexKnot0, int indexKnot1, int multiplicity);


        int GetPoleCount();


        bool IsClosed();


        bool IsPeriodic();

        void SetPeriodic(bool periodic);


        bool IsRational();


        /// <summary>
        /// The bool first picks which of the two ends is asked for; GetEndKnotIndex takes the same
        /// flag.
        /// </summary>
        double GetEndParameter(bool first);


        void InsertKnot(double u, int multiplicity, double tolerance, bool add);

        void InsertKnots(IArrayDouble_DG knots, IArrayInt_DG multiplicities, double tolerance, bool add);


        void RemoveKnot(int index, int multiplicity, double tolerance);


        void Reverse();


        void SetRange(double min, double max);


        void SetOrigin(int indexKnot);


        int GetEndKnotIndex(bool first);


        IArrayDouble_DG GetKnotSequence();


        int GetKnotDistributionType();

        /// <summary>
        /// Returns two knot indices through i0 and i1 for parameter u, using a tolerance and a flag
        /// about knot repetition.
        /// </summary>
        void FindParameter(double u, double tolerance, out int i0, out int i1, bool withKnotRepetition);
    }
}
