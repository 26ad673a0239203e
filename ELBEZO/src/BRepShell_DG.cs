/*
 * Wraps an underlying shell and forwards each call to the DGAdaptor shell interface. It creates
 * vertices and edges, manages the shell's faces by index or by wrapper, reports face orientation
 * and collects edges and vertices. Face arguments must be BRepFace_DG instances, and returned
 * faces are new wrappers on every call. BRepShellEnum makes the shell enumerable over its faces in
 * index order.
 */
using System.Collections.Generic;
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepShell_DG : Unk, IBRepShell_DG
	{
		public BRepShell_DG( DGAdaptor.IUnk interf ) : base( interf ) {}

		private DGAdaptor.IBRepShell_dg Idg { get { return m_interface as DGAdaptor.IBRepShell_dg; } }
		#region IBRepShell_DG Members

		public IBRepVertex_DG CreateVertex( double x, double y, double z )
		{
			return new BRepVertex_DG( Idg.CreateVertex( x, y, z ) );
		}

		public IBRepEdge_DG CreateEdge( IBRepVertex_DG vertex0, IBRepVertex_DG vertex1 )
		{
			// Both vertices must be BRepVertex_DG wrappers. The resulting edge is wrapped in a new
			// BRepEdge_DG.
			return new BRepEdge_DG( Idg.CreateEdge( ( vertex0 as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg, ( vertex1 as BRepVertex_DG ).A() as DGAdaptor.IBRepVertex_dg ) );
		}

		public int GetFaceCount()
		{
			return Idg.GetFaceCount();
		}

		public IBRepFace_DG GetFace( int index )
		{
			return new BRepFace_DG( Idg.GetFace( index ) );
		}

		public void AddFace( IBRepFace_DG face )
		{
			Idg.AddFace( ( face as BRepFace_DG ).A() as DGAdaptor.IBRepFace_dg );
		}

		public IBRepFace_DG AddNewFace()
		{
			return new BRepFace_DG( Idg.AddNewFace() );
		}

		public void RemoveFace( IBRepFace_DG face )
		{
			Idg.RemoveFace( ( face as BRepFace_DG ).A() as DGAdaptor.IBRepFace_dg );
		}

		public IShapeArray_DG GetFaces()
		{
			return new ShapeArray_DG( Idg.GetFaces() );
		}

		public bool IsFaceReversed( int indexFace )
		{
			return Idg.IsFaceReversed( indexFace );
		}

		public void SwapExternalSide()
		{
			Idg.SwapExternalSide();
		}

		public IShapeArray_DG GetEdges()
		{
			return new ShapeArray_DG( Idg.GetEdges() );
		}

		public IShapeArray_DG GetVertices()
		{
			return new ShapeArray_DG( Idg.GetVertices() );
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return getEnumerator();
		}

		private BRepShellEnum getEnumerator()
		{
			return new BRepShellEnum( this );
		}

		#endregion
	}

	/// <summary>
	/// Iterates the face indices of one shell. It asks the shell for GetFaceCount on every MoveNext
	/// and for GetFace on every Current read, so nothing is cached between steps.
	/// </summary>
	internal class BRepShellEnum : System.Collections.IEnumerator
	{
		private BRepShell_DG m_o;
		private int m_ind = -1;

		#region IEnumerator Members

		public BRepShellEnum( BRepShell_DG o )
		{
			m_o = o;
		}

		public bool MoveNext()
		{
			// Increments first, so from -1 the first call tests index 0, and an empty shell with
			// count 0 ends immediately.
			m_ind++;
			return (m_ind < m_o.GetFaceCount());
		}

		public void Reset()
		{
			m_ind = -1;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				// Valid only after MoveNext has returned true. Each read yields a new BRepFace_DG.
				return m_o.GetFace( m_ind );
			}
		}
		#endregion
	}
}
