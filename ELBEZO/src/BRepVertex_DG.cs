/*
 * Wraps an underlying vertex and gives its position either as a PointDg property or as separate x,
 * y and z values. Each form is forwarded to a different underlying call.
 */
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepVertex_DG : Unk, IBRepVertex_DG
	{
		public BRepVertex_DG( DGAdaptor.IUnk interf ) : base( interf ) {}
		private DGAdaptor.IBRepVertex_dg Idg { get { return m_interface as DGAdaptor.IBRepVertex_dg; } }

		#region IBRepVertex_DG Members

		public PointDg Position
		{
			get { return Adaptor.C( Idg.GetPosition1() ); }
			set { Idg.SetPosition1( Adaptor.T( value ) ); }
		}

		public void GetPosition( out double x, out double y, out double z )
		{
			// Zeroing makes the out parameters definitely assigned so they can be passed by ref to
			// the underlying GetPosition.
			x = 0;
			y = 0;
			z = 0;
			Idg.GetPosition( ref x, ref y, ref z );
		}

		public void SetPosition( double x, double y, double z )
		{
			Idg.SetPosition( x, y, z );
		}

		#endregion
	}
}
