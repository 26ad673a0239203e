/*
 * Presents an adaptor int array as an enumerable collection with a read-only Count; each member
 * forwards to the adaptor at call time, and ArrayIntEnum indexes the array through Count and
 * GetAt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
  class ArrayInt_DG : Unk, IArrayInt_DG
  {
    public ArrayInt_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IArrayInt_dg Idg
    {
      get { return m_interface as DGAdaptor.IArrayInt_dg; }
    }

    public Int32 Count
    {
      get { return Idg.GetCount(); }
    }

    public bool IsEmpty()
    {
      // Any count below 1 counts as empty, so the test also holds for negative values.
      return Idg.GetCount() < 1;
    }

    public Int32 GetAt(int index)
    {
      return Idg.GetAt(index);
    }

    public void SetAt(Int32 index, Int32 val)
    {
      Idg.SetAt(index, val);
    }

    public void InsertAt(Int32 indexAt, Int32 val)
    {
      Idg.InsertAt(indexAt, val);
    }

    public void Add(Int32 val)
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

    public Int32 Find(Int32 val)
    {
      return Idg.Find(val);
    }

    public void Copy(IArrayInt_DG iArray)
    {
      // Requires the concrete ArrayInt_DG; for any other IArrayInt_DG the as-cast yields null, and
      // A() throws NullReferenceException.
      Idg.Copy((iArray as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg);
    }

    public void Append(IArrayInt_DG iArray)
    {
      Idg.Append((iArray as ArrayInt_DG).A() as DGAdaptor.IArrayInt_dg);
    }

    public IEnumerator GetEnumerator()
    {
      return getEnumerator();
    }
    ArrayIntEnum getEnumerator()
    {
      return new ArrayIntEnum(this);
    }

  }

  class ArrayIntEnum : IEnumerator
  {
    ArrayInt_DG m_o;
    int m_ind = -1;
    public ArrayIntEnum(ArrayInt_DG o)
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
      // Reads through GetAt on each access, so the value reflects the array as it is now and comes
      // back boxed as an object; reading it before the first MoveNext asks for index -1.
      get { return m_o.GetAt(m_ind); }
    }
  }
}
