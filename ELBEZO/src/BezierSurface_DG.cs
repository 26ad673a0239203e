/*
 * Wraps an adaptor Bezier surface behind IBezierSurface_DG. Plain values pass straight through,
 * while point, vector and parameter values go through Adaptor.T on the way in and Adaptor.C on the
 * way out. Returned adaptor objects are wrapped in new ELBEZO wrappers such as PointMatrix_DG,
 * Matrix_DG and Curve_DG. Arguments typed as ELBEZO interfaces must be the concrete wrapper
 * classes used here, because they are unwrapped with an as-cast followed by A().
 */
using DGAdaptor;

namespace ELBEZO
{
  class BezierSurface_DG : Unk, IBezierSurface_DG
  {
    public BezierSurface_DG(DGAdaptor.IUnk interf)
      : base(interf)
    {

    }

    private DGAdaptor.IBezierSurface_dg Idg
    {
      get { return m_interface as DGAdaptor.IBezierSurface_dg; }
    }

    public void Init(IPointMatrix_DG poles)
    {
      Idg.Init((poles as PointMatrix_DG).A() as DGAdaptor.IPointMatrix_dg);
    }

    public void Init(IPointMatrix_DG poles, IMatrix_DG weights)
    {
      // The weighted form goes to the adaptor's Init1; the poles must be a PointMatrix_DG and the
      // weights a Matrix_DG, or the as-cast gives null.
      Idg.Init1((poles as PointMatrix_DG).A() as DGAdaptor.IPointMatrix_dg,
        (weights as Matrix_DG).A() as DGAdaptor.IMatrix_dg);
    }

    public IPartialBezierProps_DG GetAxialProps(bool u)
    {
      return new PartialBezierProps_DG(Idg.GetAxialProps(u));
    }

    public PairIntDg GetPoleMatrixSize()
    {
      return Adaptor.C(Idg.GetPoleMatrixSize());
    }

    public PointDg GetPole(int indexU, int indexV)
    {
      return Adaptor.C(Idg.GetPole(indexU, indexV));
    }

    public void SetPole(int indexU, int indexV, PointDg point)
    {
      Idg.SetPole(indexU, indexV, Adaptor.T(point));
    }

    public void SetPole(int indexU, int indexV, PointDg point, double weight)
    {
      // The weighted overload maps to SetPole1, which sets the pole and its weight in one call.
      Idg.SetPole1(indexU, indexV, Adaptor.T(point), weight);
    }

    public IPointMatrix_DG GetPoles()
    {
      return new PointMatrix_DG(Idg.GetPoles());
    }

    public double GetWeight(int indexU, int indexV)
    {
      return Idg.GetWeight(indexU, indexV);
    }

    public void SetWeight(int indexU, int indexV, double weight)
    {
      Idg.SetWeight(indexU, indexV, weight);
    }

    public IMatrix_DG GetWeights()
    {
      return new Matrix_DG(Idg.GetWeights());
    }

    public PointDg GetPoint(T2DDg uv)
    {
      return Adaptor.C(Idg.GetPoint(Adaptor.T(uv)));
    }

    public VectDg GetNormal(T2DDg uv)
    {
      return Adaptor.C(Idg.GetNormal(Adaptor.T(uv)));
    }

    public void GetJet(T2DDg uv,
      out PointDg point, out VectDg d1u, out VectDg d1v)
    {
      // The result holders are allocated here and handed to GetJet1; after the call, their
      // contents go through Adaptor.C into the out parameters.
      DGAdaptor.Point_dg point1 = new DGAdaptor.Point_dg();
      DGAdaptor.Vect_dg d1u1 = new DGAdaptor.Vect_dg();
      DGAdaptor.Vect_dg d1v1 = new DGAdaptor.Vect_dg();
      Idg.GetJet1(Adaptor.T(uv), point1, d1u1, d1v1);
      point = Adaptor.C(point1);
      d1u = Adaptor.C(d1u1);
      d1v = Adaptor.C(d1v1);
    }

    public void GetJet(T2DDg uv, out PointDg point,
      out VectDg d1u, out VectDg d1v, out VectDg d2u, out VectDg d2v, out VectDg d2uv)
    {
      DGAdaptor.Point_dg point1 = new DGAdaptor.Point_dg();
      DGAdaptor.Vect_dg d1u1 = new DGAdaptor.Vect_dg();
      DGAdaptor.Vect_dg d1v1 = new DGAdaptor.Vect_dg();

      DGAdaptor.Vect_dg d2u1 = new DGAdaptor.Vect_dg();
      DGAdaptor.Vect_dg d2v1 = new DGAdaptor.Vect_dg();
      DGAdaptor.Vect_dg d2uv1 = new DGAdaptor.Vect_dg();
      // GetJet2 takes the same three holders plus three more, in the same order as the out
      // parameters.
      Idg.GetJet2(Adaptor.T(uv), point1, d1u1, d1v1, d2u1, d2v1, d2uv1);

      point = Adaptor.C(point1);
      d1u = Adaptor.C(d1u1);
      d1v = Adaptor.C(d1v1);
      d2u = Adaptor.C(d2u1);
      d2v = Adaptor.C(d2v1);
      d2uv = Adaptor.C(d2uv1);
    }

    public VectDg GetJetN(T2DDg uv, int Nu, int Nv)
    {
      // Nu and Nv are passed through untouched; no range check happens here.
      return Adaptor.C(Idg.GetJetN(Adaptor.T(uv), Nu, Nv));
    }

    public ICurve_DG GetIsoCurve(bool u, double paramAt)
    {
      return new Curve_DG(Idg.GetIsoCurve(u, paramAt));
    }

    public void SwapUV()
    {
      Idg.SwapUV();
    }

    public void Transform(IFrame_DG transform)
    {
      Idg.Transform((transform as Frame_DG).A() as DGAdaptor.IFrame_dg);
    }

    public IBezierSurface_DG Clone()
    {
      return new BezierSurface_DG(Idg.Clone());
    }

  }
}
