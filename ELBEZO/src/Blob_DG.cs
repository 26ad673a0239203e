/*
 * Wraps an adaptor byte container; sizing, file load and save, and copying to and from managed
 * arrays or another blob all run on the adaptor side, with Load and Save returning its success
 * flag.
 */
using System;
using System.Collections.Generic;
using DGAdaptor;

namespace ELBEZO
{
  class Blob_DG : Unk, IBlob_DG
  {
    public Blob_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IBlob_dg Idg
    {
      get { return m_interface as DGAdaptor.IBlob_dg; }
    }

    public Int32 Size
    {
      get { return Idg.GetSize(); }
      set { Idg.SetSize(value); }
    }

    public bool Load(string filePath)
    {
      return Idg.Load(filePath);
    }

    public bool Save(string filePath)
    {
      return Idg.Save(filePath);
    }

    public void Copy(System.Array data)
    {
      Idg.Copy(data);
    }

    public void CopyTo(System.Array data)
    {
      Idg.CopyTo(data);
    }

    public void CopyBlob(IBlob_DG blob)
    {
      // blob must be a Blob_DG, or else A() is called on null.
      Idg.CopyBlob((blob as Blob_DG).A() as DGAdaptor.IBlob_dg);
    }

    public IBlob_DG Clone()
    {
      return new Blob_DG(Idg.Clone());
    }

  }
}
