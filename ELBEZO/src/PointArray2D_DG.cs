/*
 * Presents an adaptor array of 2D points as a resizable, enumerable collection. Points can be read
 * and written either as x, y pairs or as T2DDg values passed through Adaptor.C and Adaptor.T.
 * PointArray2DEnum walks the array by index and yields each point as a T2DDg.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DGAdaptor;

namespace ELBEZO
{
  class PointArray2D_DG : Unk, I2DPointArray_DG
  {
    public PointArray2D_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.I2DPointArray_dg Idg
    {
      get { return m_interface as DGAdaptor.I2DPointArray_dg; }
    }

    public Int32 Count
    {
      get { return Idg.GetCount(); }
      set { Idg.SetCount(value); }
    }

    public bool IsEmpty()
    {
      return Idg.GetCount() < 1;
    }

    public void GetPoint(int index, out double x, out double y)
    {
      // Out parameters must be definitely assigned before they are passed by ref, so they start at
      // 0.
      x = 0; y = 0;
      Idg.GetPoint(index, ref x, ref y);
    }

    public T2DDg GetPoint(int index)
    {
      return Adaptor.C(Idg.GetPoint1(index));
    }

    public void SetPoint(int index, double x, double y)
    {
      Idg.SetPoint(index, x, y);
    }

    public void SetPoint(int index, T2DDg pt)
    {
      Idg.SetPoint1(index, Adaptor.T(pt));
    }

    public void Add(double x, double y)
    {
      Idg.Add(x, y);
    }

    public void InsertAt(Int32 indexAt, double x, double y)
    {
      Idg.InsertAt(indexAt, x, y);
    }

    public void RemoveAt(Int32 index)
    {
      Idg.RemoveAt(index);
    }

    public void RemoveAll()
    {
      Idg.RemoveAll();
    }

    public Int32 FindPoint(double x, double y)
    {
      // Without a tolerance the search uses 1e-10, so only near-exact coordinates match.
      return FindPoint(x, y, 1e-10);
    }

    public Int32 FindPoint(double x, double y, double tolerance)
    {
      return Idg.FindPoint(x, y, tolerance);
    }

    public void Copy(I2DPointArray_DG iArray)
    {
      Idg.Copy((iArray as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg);
    }

    public void Append(I2DPointArray_DG iArray)
    {
      Idg.Append((iArray as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg);
    }

    public void InsertArrayAt(Int32 indexAt, I2DPointArray_DG iArray)
    {
      // Like Copy and Append, this needs a concrete PointArray2D_DG argument; any other
      // implementation makes the as-cast null, and A() then throws.
      Idg.InsertArrayAt(indexAt, (iArray as PointArray2D_DG).A() as DGAdaptor.I2DPointArray_dg);
    }

    public IEnumerator GetEnumerator()
    {
      return getEnumerator();
    }
    PointArray2DEnum getEnumerator()
    {
      return new PointArray2DEnum(this);
    }

  }

  class PointArray2DEnum : IEnumerator
  {
    PointArray2D_DG m_o;
    int m_ind = -1;
    public PointArray2DEnum(PointArray2D_DG o)
    {
      m_o = o;
    }

    public bool MoveNext()
    {
      m_ind++;
      // Count is read again on each step, so resizing the array during a foreach changes where
      // iteration stops.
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
