/*
 * Presents a point list held by the wrapped interface as a wrapper-typed, enumerable collection.
 * Points pass through Adaptor.T when stored and Adaptor.C when read. Array arguments must be
 * PointArray_DG instances so their A() can be passed on. Enumeration uses PointArrayEnum, which
 * reads Count and each point from the array when asked rather than taking a snapshot.
 */
using System.Collections;
using DGAdaptor;

namespace ELBEZO
{
    class PointArray_DG : Unk, IPointArray_DG
    {

        public PointArray_DG(DGAdaptor.IUnk interf)
            : base(interf)
        {
        }

        IPointArray_dg Idg
        {
            get { return m_interface as IPointArray_dg; }
        }

        public int Count
        {
            set
            {
                Idg.SetCount(value);
            }
            get { return Idg.GetCount(); }
        }

        public bool IsEmpty()
        {
            // Derived from GetCount rather than asked of the interface, so any count of 0 or less
            // counts as empty.
            return Idg.GetCount() < 1;
        }

        public PointDg GetPoint(int index)
        {
            return Adaptor.C(Idg.GetPoint(index));
        }

        public void SetPoint(int index, PointDg pt)
        {
            Idg.SetPoint(index, Adaptor.T(pt));
        }

        public void SetPoint(int index, double x, double y, double z)
        {
            Idg.SetPoint1(index, x, y, z);
        }

        public void Add(PointDg pt)
        {
            Idg.Add(Adaptor.T(pt));
        }

        public void Add(double x, double y, double z)
        {
            Idg.Add1(x, y, z);
        }

        public void InsertAt(int indexAt, PointDg pt)
        {
            Idg.InsertAt(indexAt, Adaptor.T(pt));
        }

        public void RemoveAt(int index)
        {
            Idg.RemoveAt(index);
        }

        public void RemoveAll()
        {
            Idg.RemoveAll();
        }

        public int FindPoint(PointDg pt)
        {
            // Default tolerance of 1e-10 for point matching.
            return FindPoint(pt, 1e-10);
        }

        public int FindPoint(PointDg pt, double tolerance)
        {
            return Idg.FindPoint(Adaptor.T(pt), tolerance);
        }

        public void Copy(IPointArray_DG iArray)
        {
            Idg.Copy((iArray as PointArray_DG).A() as IPointArray_dg);
        }

        public void Append(IPointArray_DG iArray)
        {
            Idg.Append((iArray as PointArray_DG).A() as IPointArray_dg);
        }

        public void InsertArrayAt(int indexAt, IPointArray_DG iArray)
        {
            Idg.InsertArrayAt(indexAt, (iArray as PointArray_DG).A() as IPointArray_dg);
        }


        public IEnumerator GetEnumerator()
        {
		    return getEnumerator();
	    }
	    private PointArrayEnum getEnumerator()
	    {
            return new PointArrayEnum(this);
	    }

    }

    class PointArrayEnum : IEnumerator
    {

        PointArray_DG m_o;
        /// <summary>
        /// Starts before the first element, as IEnumerator requires, so the first MoveNext moves to
        /// index 0.
        /// </summary>
        int m_ind = -1;

        public PointArrayEnum(PointArray_DG o)
        {
            m_o = o;
        }

        public bool MoveNext()
        {
            // Count is read on every step. With 3 points, MoveNext returns true for indices 0, 1
            // and 2, and false once the index reaches 3.
            m_ind++;

            return m_ind < m_o.Count;
        }

        public void Reset()
        {
            m_ind = -1;
        }

        object IEnumerator.Current
        {
           get { return m_o.GetPoint(m_ind); }
        }
    }
}
