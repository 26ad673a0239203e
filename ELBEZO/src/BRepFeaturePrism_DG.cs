/*
 * Wraps an underlying prism feature object and forwards each call one to one after unwrapping its
 * arguments. Init takes the workpiece geometry, a base shape, a sketch face, an offset vector and
 * a fuse flag. Add pairs an edge with a face. The Perform overloads and the named Perform methods
 * choose how the extent is given: a length, one or two shapes, until end, from end, through all,
 * or a shape plus a length. The C# overloads map onto the distinct underlying names Perform,
 * Perform1 and Perform2.
 */
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepFeaturePrism_DG : Unk, IBRepFeaturePrism_DG
	{
		public BRepFeaturePrism_DG( DGAdaptor.IUnk interf ) : base( interf ) {}
		private DGAdaptor.IBRepFeaturePrism_dg Idg { get { return m_interface as DGAdaptor.IBRepFeaturePrism_dg; } }

		#region IBRepFeaturePrism_DG Members

		public void Init( IBRepGeometry_DG workpiece, IBRepShape_DG shapeBase, IBRepFace_DG sketchFace, VectDg offset, bool fuse )
		{
			Idg.Init( ( workpiece as BRepGeometry_DG ).A() as DGAdaptor.IBRepGeometry_dg, ( shapeBase as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg, ( sketchFace as BRepFace_DG ).A() as DGAdaptor.IBRepFace_dg, Adaptor.T( offset ), fuse );
		}

		public void Add( IBRepEdge_DG edge, IBRepFace_DG faceAlong )
		{
			Idg.Add( ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg, ( faceAlong as BRepFace_DG ).A() as DGAdaptor.IBRepFace_dg );
		}

		public void Perform( double length )
		{
			Idg.Perform( length );
		}

		public void Perform( IBRepShape_DG shapeUntil )
		{
			Idg.Perform1( ( shapeUntil as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg );
		}

		public void Perform( IBRepShape_DG shapeFrom, IBRepShape_DG shapeUntil )
		{
			Idg.Perform2( ( shapeFrom as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg, ( shapeUntil as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg );
		}

		public void PerformUntilEnd()
		{
			Idg.PerformUntilEnd();
		}

		public void PerformFromEnd( IBRepShape_DG faceUntil )
		{
			// Despite its name, the argument is unwrapped as BRepShape_DG, so it must be that
			// wrapper class. Any other IBRepShape_DG implementation makes the A() call throw.
			Idg.PerformFromEnd( ( faceUntil as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg );
		}

		public void PerformThruAll()
		{
			Idg.PerformThruAll();
		}

		public void PerformUntilHeight( IBRepShape_DG shapeUntil, double length )
		{
			Idg.PerformUntilHeight( ( shapeUntil as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg, length );
		}

		#endregion
	}
}
