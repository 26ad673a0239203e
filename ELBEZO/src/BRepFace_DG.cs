/*
 * Wraps an underlying face object and forwards each call to the DGAdaptor face interface. It
 * covers surface access, wire management and sub-shape collections, and it evaluates points,
 * normals and parameter/ratio conversions at UV positions. Arguments are unwrapped through their
 * concrete wrapper classes, and results are rewrapped in new objects on every call. BRepFaceEnum
 * makes the face enumerable over its wires by index, querying the face on each step.
 */
using System.Collections.Generic;
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepFace_DG : Unk, IBRepFace_DG
	{
		public BRepFace_DG( DGAdaptor.IUnk interf ) : base( interf ) {}

		private DGAdaptor.IBRepFace_dg Idg { get { return m_interface as DGAdaptor.IBRepFace_dg; } }

		#region IBRepFace_DG Members

		public IUVSurface_DG Surface
		{ 
			// Each get constructs a new UVSurface_DG, so repeated reads give distinct wrapper
			// references. The setter requires a UVSurface_DG instance.
			get { return new UVSurface_DG( Idg.GetSurface() ); }
			set { Idg.SetSurface( ( value as UVSurface_DG ).A() as DGAdaptor.IUVSurface_dg ); }
		}

		public bool IsSurfaceReversed()
		{
			return Idg.IsSurfaceReversed();
		}

		public void SwapExternalSide()
		{
			Idg.SwapExternalSide();
		}

		public int GetWireCount()
		{
			return Idg.GetWireCount();
		}

		public IBRepWire_DG GetWire( int index )
		{
			return new BRepWire_DG( Idg.GetWire( index ) );
		}

		public void AddWire( IBRepWire_DG wire )
		{
			Idg.AddWire( (wire as BRepWire_DG).A() as DGAdaptor.IBRepWire_dg );
		}

		public IBRepWire_DG AddWire( I2DPointArray_DG uvLoop )
		{
			// This overload builds a wire from a UV point loop, which must be a PointArray2D_DG.
			// It maps to the underlying AddWire1 and wraps the wire that call returns.
			return new BRepWire_DG( Idg.AddWire1( ( uvLoop as PointArray2D_DG ).A() as DGAdaptor.I2DPointArray_dg ) );
		}

		public IBRepWire_DG AddNewWire()
		{
			return new BRepWire_DG( Idg.AddNewWire() );
		}

		public void RemoveWire( IBRepWire_DG wire )
		{
			Idg.RemoveWire( ( wire as BRepWire_DG ).A() as DGAdaptor.IBRepWire_dg );
		}

		public IShapeArray_DG GetWires()
		{
			return new ShapeArray_DG( Idg.GetWires() );
		}

		public IShapeArray_DG GetEdges()
		{
			return new ShapeArray_DG( Idg.GetEdges() );
		}

		public IShapeArray_DG GetVertices()
		{
			return new ShapeArray_DG( Idg.GetVertices() );
		}

		public bool IsTrimmed()
		{
			return Idg.IsTrimmed();
		}

		public void GetParameterRange( bool u, out double  min, out double max )
		{
			// Both outputs are zeroed so they are definitely assigned and can be passed by ref to
			// the underlying GetParameterRange.
			min = 0;
			max = 0;
			Idg.GetParameterRange( u, ref min, ref max );
		}

		public RectangleDg GetRanges()
		{
			return Adaptor.C( Idg.GetRanges() );
		}

		public PointDg GetPoint( T2DDg uv )
		{
			return Adaptor.C( Idg.GetPoint( Adaptor.T( uv ) ) );
		}

		public VectDg GetNormal( T2DDg uv )
		{
			return Adaptor.C( Idg.GetNormal( Adaptor.T( uv ) ) );
		}

		public T2DDg GetRatiosAt( T2DDg uv )
		{
			return Adaptor.C( Idg.GetRatiosAt( Adaptor.T( uv ) ) );
		}

		public T2DDg GetParametersAtRatios( T2DDg ratios )
		{
			return Adaptor.C( Idg.GetParametersAtRatios( Adaptor.T( ratios ) ) );
		}

		public PointDg GetPointAtRatios( T2DDg ratios )
		{
			return Adaptor.C( Idg.GetPointAtRatios( Adaptor.T( ratios ) ) );
		}

		public VectDg GetNormalAtRatios( T2DDg ratios )
		{
			return Adaptor.C( Idg.GetNormalAtRatios( Adaptor.T( ratios ) ) );
		}

		public T2DDg GetVertexUV( IBRepVertex_DG vertex )
		{
			return Adaptor.C( Idg.GetVertexUV( ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg ) );
		}

		public T2DDg GetEdgeUV( IBRepEdge_DG edge, double ratioAlongEdge )
		{
			return Adaptor.C( Idg.GetEdgeUV( ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg, ratioAlongEdge ) );
		}

		public int FindWire( IBRepWire_DG wire )
		{
			return Idg.FindWire( ( wire as BRepWire_DG ).A() as DGAdaptor.IBRepWire_dg );
		}

		public int FindEdge( IBRepEdge_DG edge, out int idxEdgeInWire )
		{
			// The wire-local index comes back through the ref argument. The return value is passed
			// through unchanged from the underlying FindEdge.
			idxEdgeInWire = 0;
			return Idg.FindEdge( ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg, ref idxEdgeInWire );
		}

		public int FindVertex( IBRepVertex_DG vertex, out int idxVertexInWire )
		{
			idxVertexInWire = 0;
			return Idg.FindVertex( ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg, ref idxVertexInWire );
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return getEnumerator();
		}

		private BRepFaceEnum getEnumerator()
		{
			return new BRepFaceEnum( this );
		}

		#endregion
	}

	/// <summary>
	/// Walks wire indices 0 to GetWireCount() - 1 of the face it was built from. It keeps no copy
	/// of the wires, so each step asks the face again.
	/// </summary>
	internal class BRepFaceEnum : System.Collections.IEnumerator
	{

		#region IEnumerator Members

		public BRepFaceEnum( BRepFace_DG o )
		{
			m_o = o;
		}

		public bool MoveNext()
		{
			// The index advances before the bound check, so from -1 the first MoveNext tests index
			// 0, and a face with zero wires returns false at once. The count is reread on every
			// call, so wires added or removed during iteration move the stopping point.
			m_ind++;
			return (m_ind < m_o.GetWireCount());
		}

		public void Reset()
		{
			m_ind = -1;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				// Only meaningful after MoveNext has returned true. Each read builds a new
				// BRepWire_DG for the current index.
				return m_o.GetWire( m_ind );
			}
		}

		private BRepFace_DG m_o;
		/// <summary>
		/// Starts before the first wire, the same value Reset restores.
		/// </summary>
		private int m_ind = -1;
		#endregion
	}
}
