/*
 * Wraps an underlying edge object behind IBRepEdge_DG and forwards each call to the DGAdaptor edge
 * interface. Wrapper arguments are unwrapped by casting to their concrete class, calling A() and
 * casting the result to the matching DGAdaptor interface. Results are wrapped in a newly
 * constructed wrapper on every call, so two calls that return the same underlying vertex or face
 * give different wrapper references. Point and vector values pass through Adaptor.T on the way in
 * and Adaptor.C on the way out.
 */
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepEdge_DG : Unk, IBRepEdge_DG
	{
		public BRepEdge_DG( DGAdaptor.IUnk interf ) : base( interf ) {}

		/// <summary>
		/// The stored interface is cast again on every access. If m_interface does not implement
		/// IBRepEdge_dg, the as-cast gives null and any member call through it throws
		/// NullReferenceException.
		/// </summary>
		private DGAdaptor.IBRepEdge_dg Idg { get { return m_interface as DGAdaptor.IBRepEdge_dg; } }

		#region IBRepEdge_DG Members

		public ICurve_DG GetCurve()
		{
			return new Curve_DG( Idg.GetCurve() );
		}

		public void SetCurve( ICurve_DG curve )
		{
			// The curve must be a Curve_DG instance. Any other ICurve_DG implementation, or null,
			// makes the as-cast null and the A() call throw.
			Idg.SetCurve( ( curve as Curve_DG ).A() as DGAdaptor.ICurve_dg );
		}

		public void SetCurve( ICurve_DG curve, PointDg endFirst, PointDg endLast )
		{
			Idg.SetCurve1( ( curve as Curve_DG ).A() as DGAdaptor.ICurve_dg, Adaptor.T( endFirst ), Adaptor.T( endLast ) );
		}

		public void SetCurve( ICurve_DG curve, double uFirst, double uLast )
		{
			Idg.SetCurve2( ( curve as Curve_DG ).A() as DGAdaptor.ICurve_dg, uFirst, uLast );
		}

		public IBRepVertex_DG GetEndVertex( int end )
		{
			return new BRepVertex_DG( Idg.GetEndVertex( end ) );
		}

		public void SetEndVertex( int end, IBRepVertex_DG vertex )
		{
			Idg.SetEndVertex( end, ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg );
		}

		public ICurve2d_DG GetPCurve( int side, out double outMinParam, out double outMaxParam )
		{
			// C# out parameters start unassigned, so both are zeroed here to make them definitely
			// assigned before being passed by ref to GetPCurve.
			outMinParam = 0;
			outMaxParam = 0;
			return new Curve2d_DG( Idg.GetPCurve( side, ref outMinParam, ref outMaxParam ) );
		}

		public void SetPCurve( int side, ICurve2d_DG curveUV )
		{
			Idg.SetPCurve( side, ( curveUV as Curve2d_DG ).A() as DGAdaptor.ICurve2d_dg );
		}

		public void SetPCurve( int side, ICurve2d_DG curveUV, T2DDg endFirst, T2DDg endLast )
		{
			Idg.SetPCurve1( side, ( curveUV as Curve2d_DG ).A() as DGAdaptor.ICurve2d_dg, Adaptor.T( endFirst ), Adaptor.T( endLast ) );
		}

		public RangeDg GetRange()
		{
			// The locals start at zero only so they can be passed by ref. Whatever GetRange leaves
			// in them is packed into the RangeDg as (min, max).
			double gRangeUMin = 0;
			double gRangeUMax = 0;
			Idg.GetRange( ref gRangeUMin, ref gRangeUMax );
			return new RangeDg( gRangeUMin, gRangeUMax );
		}

		public bool SetRange( double minParam, double maxParam )
		{
			return Idg.SetRange( minParam, maxParam );
		}

		public PointDg GetPoint( double u )
		{
			return Adaptor.C( Idg.GetPoint( u ) );
		}

		public PointDg GetPointRatio( double ratio )
		{
			return Adaptor.C( Idg.GetPointRatio( ratio ) );
		}

		public int FindEnd( IBRepVertex_DG vertex )
		{
			return Idg.FindEnd( ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg );
		}

		public IBRepVertex_DG GetOtherEnd( IBRepVertex_DG vertex )
		{
			return new BRepVertex_DG( Idg.GetOtherEnd( ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg ) );
		}

		public IBRepFace_DG GetFace( int side )
		{
			return new BRepFace_DG( Idg.GetFace( side ) );
		}

		public IBRepFace_DG GetOtherFace( IBRepFace_DG face )
		{
			return new BRepFace_DG( Idg.GetOtherFace( ( face as BRepFace_DG ).A() as DGAdaptor.IBRepFace_dg ) );
		}

		public int FindFace( IBRepFace_DG face )
		{
			return Idg.FindFace( ( face as BRepFace_DG ).A() as DGAdaptor.IBRepFace_dg );
		}

		public int FindSurface( IUVSurface_DG surface )
		{
			return Idg.FindSurface( ( surface as UVSurface_DG ).A() as DGAdaptor.IUVSurface_dg );
		}

		#endregion
	}
}
