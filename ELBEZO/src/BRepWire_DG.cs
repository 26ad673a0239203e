/*
 * Wraps an underlying wire and forwards each call to the DGAdaptor wire interface. It provides
 * indexed access to vertices and edges, several ways to grow the wire (a new edge, an existing
 * edge, a vertex), closing, building from a point array, and index lookups. Edge and vertex
 * arguments must be the concrete wrapper classes, and results come back as new wrappers on every
 * call. BRepWireEnum makes a wire enumerable over its edges by index.
 */
using System.Collections.Generic;
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepWire_DG : Unk, IBRepWire_DG
	{
		public BRepWire_DG( DGAdaptor.IUnk interf ) : base( interf ) {}

		private DGAdaptor.IBRepWire_dg Idg { get { return m_interface as DGAdaptor.IBRepWire_dg; } }
		#region IBRepWire_DG Members

		public int GetVertexCount()
		{
			return Idg.GetVertexCount();
		}

		public IBRepVertex_DG GetVertex( int index )
		{
			return new BRepVertex_DG( Idg.GetVertex( index ) );
		}

		public int GetEdgeCount()
		{
			return Idg.GetEdgeCount();
		}

		public IBRepEdge_DG GetEdge( int index )
		{
			return new BRepEdge_DG( Idg.GetEdge( index ) );
		}

		public IBRepEdge_DG AddNewEdge( bool tail )
		{
			return new BRepEdge_DG( Idg.AddNewEdge( tail ) );
		}

		public bool AddEdge( IBRepEdge_DG edge )
		{
			return Idg.AddEdge( ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg );
		}

		public IBRepEdge_DG AddVertex( IBRepVertex_DG vertex )
		{
			// Returns the edge produced by the underlying AddVertex, wrapped as BRepEdge_DG, not
			// the vertex that was passed in.
			return new BRepEdge_DG( Idg.AddVertex( ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg ) );
		}

		public bool IsClosed()
		{
			return Idg.IsClosed();
		}

		public IBRepEdge_DG CloseWire()
		{
			return new BRepEdge_DG( Idg.CloseWire() );
		}

		public void InitFromPoints( IPointArray_DG points, bool closed )
		{
			// points must be a PointArray_DG. Any other IPointArray_DG implementation makes the
			// A() call throw.
			Idg.InitFromPoints( ( points as PointArray_DG ).A() as DGAdaptor.IPointArray_dg, closed );
		}

		public ThreeState_DG IsEdgeReversed( int index )
		{
			// The underlying int is cast into ThreeState_DG without checking, so an unmatched
			// value comes through as an undefined member.
			return (ThreeState_DG)Idg.IsEdgeReversed( index );
		}

		public int FindVertex( IBRepVertex_DG vertex )
		{
			return Idg.FindVertex( ( vertex as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg );
		}

		public int FindEdge( IBRepEdge_DG edge )
		{
			return Idg.FindEdge( ( edge as BRepEdge_DG ).A() as DGAdaptor.IBRepEdge_dg );
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return getEnumerator();
		}

		private BRepWireEnum getEnumerator()
		{
			return new BRepWireEnum( this );
		}

		#endregion
	}

	/// <summary>
	/// Iterates edge indices, not vertices. GetEdgeCount is reread on each MoveNext, so changes to
	/// the wire during iteration move the stopping point.
	/// </summary>
	internal class BRepWireEnum : System.Collections.IEnumerator
	{
		private BRepWire_DG m_o;
		private int m_ind = -1;

		#region IEnumerator Members

		public BRepWireEnum( BRepWire_DG o )
		{
			m_o = o;
		}

		public bool MoveNext()
		{
			m_ind++;
			return (m_ind < m_o.GetEdgeCount());
		}

		public void Reset()
		{
			m_ind = -1;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				// Valid only after MoveNext has returned true. Each read wraps the edge at the
				// current index in a new BRepEdge_DG.
				return m_o.GetEdge( m_ind );
			}
		}
		#endregion
	}
}
