/*
 * Wraps an adaptor bitmap: raw data and bits come back as new Blob_DG wrappers, and the adaptor's
 * header struct is copied field by field into an ELBEZO Bitmap_DG.
 */
using DGAdaptor;

namespace ELBEZO
{
  class BitmapDG : Unk, IBitmap_DG
  {
    public BitmapDG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IBitmap_dg Idg
    {
      get { return m_interface as DGAdaptor.IBitmap_dg; }
    }

    public IBlob_DG GetBitmapData()
    {
      return new Blob_DG(Idg.GetBitmapData());
    }

    public Bitmap_DG GetInfo()
    {
       DGAdaptor.Bitmap_dg bmp = Idg.GetInfo();
       return new Bitmap_DG() { type = bmp.type, width = bmp.width, height = bmp.height,
       widthBytes = bmp.widthBytes, planes = bmp.planes, bitsPixel = bmp.bitsPixel};
    }

    public IBlob_DG GetBits()
    {
      return new Blob_DG(Idg.GetBits());
    }

  }
}
