/*
 * Presents an adaptor list of curves as ICurveArray_DG and as a non-generic IEnumerable. Each
 * GetAt wraps the adaptor element in a new Curve_DG. Enumeration goes through CurveArrayEnum,
 * which calls Count and GetAt on the array at every step.
 */
using System;
using System.Collections;
using DGAdaptor;

namespace ELBEZO
{
  internal class CurveArray_DG : Unk, ICurveArray_DG, IEnumerable
  {
    public CurveArray_DG(DGAdaptor.IUnk interf) : base(interf) { }

    ICurveArray_dg Idg { get { return m_interface as ICurveArray_dg; } }

    public int Count
    {
      get { return Idg.GetCount(); }
    }

    public bool IsEmpty()
    {
      // Any count below 1, including a negative one, counts as empty.
      return Idg.GetCount() < 1;
    }

    public ICurve_DG GetAt(int index)
    {
      return new Curve_DG(Idg.GetAt(index));
    }

    public void RemoveAt(int index)
    {
      Idg.RemoveAt(index);
    }

    public void RemoveAll()
    {
      Idg.RemoveAll();
    }

    public void Add(ICurve_DG curve)
    {
      Idg.Add((curve as Curve_DG).A() as ICurve_dg);
    }

    public IEnumerator GetEnumerator()
    {
      return getEnumerator();
    }

    CurveArrayEnum getEnumerator()
    {
      return new CurveArrayEnum(this);
    }
  }

  internal class CurveArrayEnum : IEnumerator
  {
    CurveArray_DG m_o;
    /// <summary>
    /// Starts before the first element. MoveNext advances first and then compares against the live
    /// Count, so with Count 2 it yields indices 0 and 1 and returns false at 2.
    /// </summary>
    int m_ind = -1;
    public CurveArrayEnum(CurveArray_DG o)
    {
      m_o = o;
    }

    public bool MoveNext()
    {
      m_ind++;
      return (m_ind < m_o.Count);
    }

    public void Reset()
    {
      m_ind = -1;
    }

    object IEnumerator.Current
    {
      get { return m_o.GetAt(m_ind); }
    }
  }
}
