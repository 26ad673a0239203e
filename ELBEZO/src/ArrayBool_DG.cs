/*
 * Presents an adaptor bool array as an indexable, enumerable collection. Every member forwards to
 * the adaptor array at call time, so nothing is cached here. ArrayBoolEnum walks the array by
 * index through Count and GetAt, so a foreach sees changes made to the array while it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
  class ArrayBool_DG : Unk, IArrayBool_DG
  {
    public ArrayBool_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IArrayBool_dg Idg
    {
      get { return m_interface as DGAdaptor.IArrayBool_dg; }
    }

    public Int32 Count
    {
      get { return Idg.GetCount(); }
    }

    public bool IsEmpty()
    {
      return Idg.GetCount() < 1;
    }

    public bool GetAt(int index)
    {
      return Idg.GetAt(index);
    }

    public void SetAt(Int32 index, bool val)
    {
      Idg.SetAt(index, val);
    }

    public void InsertAt(Int32 indexAt, bool val)
    {
      Idg.InsertAt(indexAt, val);
    }

    public void Add(bool val)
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

    public Int32 Find(bool val)
    {
      return Idg.Find(val);
    }

    public void Copy(IArrayBool_DG iArray)
    {
      // iArray must be an ArrayBool_DG; any other IArrayBool_DG makes the as-cast null, and A()
      // then throws NullReferenceException.
      Idg.Copy((iArray as ArrayBool_DG).A() as DGAdaptor.IArrayBool_dg);
    }

    public void Append(IArrayBool_DG iArray)
    {
      Idg.Append((iArray as ArrayBool_DG).A() as DGAdaptor.IArrayBool_dg);
    }

    public IEnumerator GetEnumerator()
    {
      return getEnumerator();
    }
    ArrayBoolEnum getEnumerator()
    {
      return new ArrayBoolEnum(this);
    }

  }

  class ArrayBoolEnum : IEnumerator
  {
    ArrayBool_DG m_o;
    int m_ind = -1;
    public ArrayBoolEnum(ArrayBool_DG o)
    {
      m_o = o;
    }

    public bool MoveNext()
    {
      // Count is read again on every step: for a count of 3, indices 0, 1 and 2 succeed and the
      // fourth call returns false.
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
