/*
 * Presents an adaptor double array as a resizable, enumerable collection. Each call goes straight
 * to the adaptor, and ArrayDoubleEnum reads the elements one by one through Count and GetAt,
 * boxing each double for IEnumerator.Current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
  class ArrayDouble_DG : Unk, IArrayDouble_DG
  {
    public ArrayDouble_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IArrayDouble_dg Idg
    {
      get { return m_interface as DGAdaptor.IArrayDouble_dg; }
    }

    public Int32 Count
    {
      get { return Idg.GetCount(); }
      // Setting Count resizes the adaptor array directly, unlike the bool and int wrappers, which
      // only read it.
      set { Idg.SetCount(value); }
    }

    public bool IsEmpty()
    {
      return Idg.GetCount() < 1;
    }

    public double GetAt(int index)
    {
      return Idg.GetAt(index);
    }

    public void SetAt(Int32 index, double val)
    {
      Idg.SetAt(index, val);
    }

    public void InsertAt(Int32 indexAt, double val)
    {
      Idg.InsertAt(indexAt, val);
    }

    public void Add(double val)
    {
      Idg.Add(val);
    }

    public void RemoveAt(int index)
    {
      Idg.RemoveAt(index);
    }

    public void RemoveAll()
    {
      Idg.RemoveAll();
    }

    public Int32 Find(double val, double tolerance)
    {
      return Idg.Find(val, tolerance);
    }

    public void Copy(IArrayDouble_DG iArray)
    {
      // Only an ArrayDouble_DG argument works here; another implementation gives null from the
      // as-cast, and A() then throws.
      Idg.Copy((iArray as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg);
    }

    public void Append(IArrayDouble_DG iArray)
    {
      Idg.Append((iArray as ArrayDouble_DG).A() as DGAdaptor.IArrayDouble_dg);
    }
    
    public IEnumerator GetEnumerator()
    {
      return getEnumerator();
    }
    ArrayDoubleEnum getEnumerator()
    {
      return new ArrayDoubleEnum(this);
    }

  }

  class ArrayDoubleEnum : IEnumerator
  {
    ArrayDouble_DG m_o;
    /// <summary>
    /// The index starts before the first element, so Current is valid only after MoveNext has
    /// returned true.
    /// </summary>
    int m_ind = -1;
    public ArrayDoubleEnum(ArrayDouble_DG o)
    {
      m_o = o;
    }

    public bool MoveNext()
    {
      m_ind++;
      return m_ind < m_o.Count;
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
