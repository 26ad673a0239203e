/*
 * Presents an adaptor array of untyped objects as a collection of IUnk. An element given in is
 * passed on as the result of A() on its Unk, an element read out is wrapped in a new Unk, and
 * ArrayEnum walks the array by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
  class Array_DG : Unk, IArray_DG
  {
    public Array_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IArray_dg Idg
    {
      get { return m_interface as DGAdaptor.IArray_dg; }
    }

    public Int32 Count
    {
      get { return Idg.GetCount(); }
    }

    public bool IsEmpty()
    {
      return Idg.GetCount() < 1;
    }

    public IUnk GetAt(int index)
    {
      // Each read builds a new Unk, so two reads of the same slot give different wrapper objects
      // and reference equality between them fails.
      return new Unk(Idg.GetAt(index));
    }

    public void SetAt(Int32 index, IUnk val)
    {
      // val must be an Unk or derive from it; otherwise the as-cast gives null and A() throws.
      Idg.SetAt(index, ((val as Unk).A()));
    }

    public void InsertAt(Int32 indexAt, IUnk val)
    {
      Idg.InsertAt(indexAt, (val as Unk).A());
    }

    public void Add(IUnk val)
    {
      Idg.Add(((val as Unk).A()));
    }

    public void RemoveAt(int index)
    {
      Idg.RemoveAt(index);
    }

    public void RemoveAll()
    {
      Idg.RemoveAll();
    }

    public Int32 Find(IUnk val)
    {
      return Idg.Find((val as Unk).A());
    }

    public void Copy(IArray_DG iArray)
    {
      Idg.Copy((iArray as Array_DG).A() as DGAdaptor.IArray_dg);
    }

    public void Append(IArray_DG iArray)
    {
      Idg.Append((iArray as Array_DG).A() as DGAdaptor.IArray_dg);
    }

    public IEnumerator GetEnumerator()
    {
      return getEnumerator();
    }
    ArrayEnum getEnumerator()
    {
      return new ArrayEnum(this);
    }

  }

  class ArrayEnum : IEnumerator
  {
    Array_DG m_o;
    int m_ind = -1;
    public ArrayEnum(Array_DG o)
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
