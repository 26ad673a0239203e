namespace DGAdaptor
{
    /// <summary>
    /// Knot vector and degree management for B-spline curves.
    /// </summary>
    public interface IPartialSplineProps_dg : IUnk
    {
        int GetDegree();
        void SetDegree(int degree);

        int GetKnotCount();
        double GetKnot(int index);
        IArrayDouble_dg GetKnots();
        void SetKnot(int index, double knot); // multiplicity stays same
        void SetKnot1(int index, double knot, int multiplicity);

        void SetKnots(IArrayDouble_dg knots); // multiplicities are all set to unity

        /// <summary>
        /// The multiplicity argument is an index into the distinct knots, not into the expanded
        /// sequence.
        /// </summary>
        int GetMultiplicity(int indexKnot);
        IArrayInt_dg GetMultiplicities();
        void SetMultiplicity(int indexKnot, int multiplicity);
        /// <summary>
        /// Applies one multiplicity to every knot from indexKnot0 to indexKnot1.
        /// </summary>
        void SetMultiplicity1(int indexKnot0, int indexKnot1, int multiplicity);

        int GetPoleCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsClosed();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsPeriodic();

        void SetPeriodic([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool periodic);


        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        bool IsRational();


        /// <summary>
        /// When first is true the start parameter is returned, otherwise the end.
        /// </summary>
        double GetEndParameter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool first);

        // multiplicity = 0 is also allowed, which checks existence of knot
        void InsertKnot
             (
             double u,
             int multiplicity,
             double tolerance, // for check on existing knots and position within knot span
             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
             bool add // true, if multiplicity to be added, otherwise set
             );

        /// <summary>
        /// Both arrays run in parallel, one multiplicity for each knot.
        /// </summary>
        void InsertKnots
             (
             IArrayDouble_dg knots,
             IArrayInt_dg multiplicities, // only non-negative
             double tolerance, // for check on existing knots and position within knot span
             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
             bool add // true, if multiplicity to be added, otherwise set 
             );


        /// <summary>
        /// Multiplicity is lowered by the given amount only within tolerance of the current shape.
        /// </summary>
        void RemoveKnot(int index, int multiplicity, double tolerance);

        void Reverse();

        void SetRange(double min, double max); // moves knots to yield min and max as limits

        // knot sequence is shifted so that indexKnot is first knot index = 0, used when curve is closed, resulting degrees of freedom: number of knots - degree
        void SetOrigin(int indexKnot);

        /// <summary>
        /// When first is true the index of the first usable knot is returned, otherwise the last.
        /// </summary>
        int GetEndKnotIndex([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool first);
        IArrayDouble_dg GetKnotSequence(); // knot sequence from spline definition, pad with back knots

        int GetKnotDistributionType();  // +1 increasing, -1 decreasing, 0 non-monotonic

        // find positions in knot sequence within non-negative tolerance on either side of knots
        // if u == knot value, it is assigned to {i0, i1}, unless not found, in which case the closest (min : max) range system is used.  
        // withKnotRepetition: constant knot values give a prolonged range as opposed to the minimal. Effective NOT if range is extended].
        void FindParameter(double u, double tolerance, ref int i0, ref int i1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool withKnotRepetition);

    }
}
