/*
 * Wraps an underlying geometry container. It exposes the current shape as a property, creates new
 * shapes of a given ShapeType_DG (sent as its integer value) and clears the container, each
 * through a single forwarded call.
 */
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepGeometry_DG : Unk, IBRepGeometry_DG
	{
		public BRepGeometry_DG( DGAdaptor.IUnk interf ) : base(interf) {}

		private DGAdaptor.IBRepGeometry_dg Idg
		{
			get { return m_interface as DGAdaptor.IBRepGeometry_dg; }
		}

		#region IBRepGeometry_DG Members

		public IBRepShape_DG Shape
		{
			get { return new BRepShape_DG( Idg.GetShape() ); }
			set { Idg.SetShape( ( value as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg ); }
		}

		public IBRepShape_DG CreateShape( ShapeType_DG type )
		{
			return new BRepShape_DG( Idg.CreateShape( (int)type ) );
		}

		public void Clear()
		{
			Idg.Clear();
		}

		#endregion
	}
}
