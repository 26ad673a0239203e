/*
 * Gives wrapper-typed access to degree, knots, multiplicities, periodicity, rationality and end
 * parameters, and to knot insertion and removal, by forwarding each member to the interface held
 * in Idg. Plain values pass through unchanged. Array results are wrapped in new ArrayDouble_DG or
 * ArrayInt_DG objects, and array arguments are cast back to those types and unwrapped with A()
 * before the call. Where the wrapper has two overloads of one name, the second maps to a numbered
 * interface method, such as SetKnot1 or SetMultiplicity1.
 */
using System;
using System.Linq;
using DGAdaptor;
namespace ELBEZO
{
    class PartialSplineProps_DG : Unk, IPartialSplineProps_DG
    {
        
        public PartialSplineProps_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }
        IPartialSplineProps_dg Idg
        {
            get { return m_interface as IPartialSplineProps_dg; }
        }
        public int Degree
        {
            get
            {
                return Idg.GetDegree();
            }
            set
            {
                Idg.SetDegree(value);
            }
        }

        public int GetKnotCount()
        {
            return Idg.GetKnotCount();
        }

        public double GetKnot(int index)
        {
            return Idg.GetKnot(index);
        }

        /// <summary>
        /// A new ArrayDouble_DG is built on every call, so two calls give two distinct wrapper
        /// objects.
        /// </summary>
        public IArrayDouble_DG GetKnots()
        {
            return new ArrayDouble_DG(Idg.GetKnots());
        }

        public void SetKnot(int index, double knot)
        {
            Idg.SetKnot(index, knot);
        }

        /// <summary>
        /// Routes to SetKnot1, the interface's three-argument form.
        /// </summary>
        public void SetKnot(int index, double knot, int multiplicity)
        {
            Idg.SetKnot1(index, knot, multiplicity);
        }

        public void SetKnots(IArrayDouble_DG knots)
        {
            Idg.SetKnots((knots as ArrayDouble_DG).A() as IArrayDouble_dg);
        }

        public int GetMultiplicity(int indexKnot)
        {
            return Idg.GetMultiplicity(indexKnot);
        }

        public IArrayInt_DG GetMultiplicities()
        {
            return new ArrayInt_DG(Idg.GetMultiplicities());
        }

        public void SetMultiplicity(int indexKnot, int multiplicity)
        {
            Idg.SetMultiplicity(indexKnot, multiplicity);
        }

        public void SetMultiplicity(int indexKnot0, int indexKnot1, int multiplicity)
        {
            Idg.SetMultiplicity1(indexKnot0, indexKnot1, multiplicity);
        }

        public int GetPoleCount()
        {
            return Idg.GetPoleCount();
        }

        public bool IsClosed()
        {
            return Idg.IsClosed();
        }

        public bool IsPeriodic()
        {
            return Idg.IsPeriodic();
        }

        public void SetPeriodic(bool periodic)
        {
            Idg.SetPeriodic(periodic);
        }

        public bool IsRational()
        {
            return Idg.IsRational();
        }

        public double GetEndParameter(bool first)
        {
            return Idg.GetEndParameter(first);
        }

        public void InsertKnot(double u, int multiplicity, double tolerance, bool add)
        {
            Idg.InsertKnot(u, multiplicity, tolerance, add);
        }

        /// <summary>
        /// Both arrays must be non-null and of the concrete types ArrayDouble_DG and ArrayInt_DG.
        /// Otherwise the as cast gives null and calling A() on it throws NullReferenceException.
        /// </summary>
        public void InsertKnots(IArrayDouble_DG knots, IArrayInt_DG multiplicities, double tolerance, bool add)
        {
            Idg.InsertKnots((knots as ArrayDouble_DG).A() as IArrayDouble_dg, (multiplicities as ArrayInt_DG).A() as IArrayInt_dg, tolerance, add);
        }

        public void RemoveKnot(int index, int multiplicity, double tolerance)
        {
            Idg.RemoveKnot(index, multiplicity, tolerance);
        }

        public void Reverse()
        {
            Idg.Reverse();
        }

        public void SetRange(double min, double max)
        {
            Idg.SetRange(min, max);
        }

        public void SetOrigin(int indexKnot)
        {
            Idg.SetOrigin(indexKnot);
        }

        public int GetEndKnotIndex(bool first)
        {
            return Idg.GetEndKnotIndex(first);
        }

        public IArrayDouble_DG GetKnotSequence()
        {
            return new ArrayDouble_DG(Idg.GetKnotSequence());
        }

        public int GetKnotDistributionType()
        {
            return Idg.GetKnotDistributionType();
        }

        public void FindParameter(double u, double tolerance, out int i0, out int i1, bool withKnotRepetition)
        {
            // The outputs are set to zero first because C# requires out parameters to be assigned,
            // and the interface takes them by ref, which needs initialized variables.
            // Idg.FindParameter then overwrites them.
            i0 = 0;
            i1 = 0;
            Idg.FindParameter(u, tolerance, ref i0, ref i1, withKnotRepetition);
        }
    }
}
