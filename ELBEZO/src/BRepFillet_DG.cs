/*
 * Wraps an underlying fillet builder. BuildAll fillets a shape with one radius in a single call
 * and returns the result. Init, SetContinuity, the Add overloads and Build forward the
 * step-by-step form, with the Add overloads mapped to Add, Add1 and Add2. The integer mode
 * argument is passed through unchanged.
 */
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepFillet_DG : Unk, IBRepFillet_DG
	{
		public BRepFillet_DG( DGAdaptor.IUnk interf ) : base( interf ) {}
		private DGAdaptor.IBRepFillet_dg Idg { get { return m_interface as DGAdaptor.IBRepFillet_dg; } }

		#region IBRepFillet_DG Members

		public IBRepShape_DG BuildAll( IBRepShape_DG shape, double radius, int Rational0_Angular1_Polinomial2 )
		{
			return new BRepShape_DG( Idg.BuildAll( ( shape as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg, radius, Rational0_Angular1_Polinomial2 ) );
		}

		public void Init( IBRepShape_DG shape, int Rational0_Angular1_Polinomial2 )
		{
			Idg.Init( ( shape as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg, Rational0_Angular1_Polinomial2 );
		}

		public void SetContinuity( Continuity_DG internalContinuity, double toleranceAngular )
		{
			// Continuity_DG is sent as its integer value, so changing that enum's numeric values
			// changes what the underlying call receives.
			Idg.SetContinuity( (int)internalContinuity, toleranceAngular );
		}

		public void Add( double radius, IBRepEdge_DG edge )
		{
			Idg.Add( radius, ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg );
		}

		public void Add( double radius0, double radius1, IBRepEdge_DG edge )
		{
			Idg.Add1( radius0, radius1, ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg );
		}

		public void Add( I2DPointArray_DG UandR, IBRepEdge_DG edge )
		{
			// UandR must be a PointArray2D_DG, and its underlying array is forwarded to Add2
			// unchanged.
			Idg.Add2( ( UandR as PointArray2D_DG ).A() as DGAdaptor.I2DPointArray_dg, ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg );
		}

		public IBRepShape_DG Build()
		{
			return new BRepShape_DG( Idg.Build() );
		}

		#endregion
	}
}
