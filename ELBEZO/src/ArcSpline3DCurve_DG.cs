/*
 * Wraps an adaptor arc-spline curve: its queries return new ELBEZO wrappers (a point array, a
 * double array, an arc) around adaptor objects, and the two smoothing calls act on the adaptor
 * curve and return nothing.
 */
using System;
using DGAdaptor;

namespace ELBEZO
{
  class ArcSpline3DCurve_DG : Unk, IArcSpline3DCurve_DG
  {
    public ArcSpline3DCurve_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IArcSpline3DCurve_dg Idg
    {
      get { return m_interface as DGAdaptor.IArcSpline3DCurve_dg; }
    }

    public IPointArray_DG GetSplineNormals()
    {
      return new PointArray_DG(Idg.GetSplineNormals());
    }

    public IArrayDouble_DG GetCurvatureArray()
    {
      return new ArrayDouble_DG(Idg.GetCurvatureArray());
    }

    /// <summary>
    /// Each call makes a new Arc_DG wrapper, even when the index is the same.
    /// </summary>
    public IArc_DG GetSpline(Int32 index)
    {
      return new Arc_DG(Idg.GetSpline(index));
    }

    public void MakeSmoothModifyCurvatures()
    {
      Idg.MakeSmoothModifyCurvatures();
    }

    public void MakeSmoothAlternating(double curvature)
    {
      Idg.MakeSmoothAlternating(curvature);
    }

  }
}
