/*
 * Wraps an underlying solid made of one outer shell and an indexed list of inner shells,
 * forwarding shell access, addition and removal. BRepSolidEnum enumerates every shell, outer
 * first, then the inner shells in index order.
 */
using System.Collections.Generic;
using DGAdaptor;

namespace ELBEZO
{
	internal class BRepSolid_DG : Unk, IBRepSolid_DG
	{
		public BRepSolid_DG( DGAdaptor.IUnk interf ) : base( interf ) {}
		private DGAdaptor.IBRepSolid_dg Idg { get { return m_interface as DGAdaptor.IBRepSolid_dg; } }

		#region IBRepSolid_DG Members

		public IBRepShell_DG GetOuterShell( bool create )
		{
			// Passes create through unchanged. The enumerator below passes false, so iterating
			// never asks for an outer shell to be created.
			return new BRepShell_DG( Idg.GetOuterShell( create ) );
		}

		public void SetOuterShell( IBRepShell_DG shell )
		{
			Idg.SetOuterShell( ( shell as BRepShell_DG ).A() as DGAdaptor.IBRepShell_dg );
		}

		public int GetInnerShellCount()
		{
			return Idg.GetInnerShellCount();
		}

		public IBRepShell_DG GetInnerShell( int index )
		{
			return new BRepShell_DG( Idg.GetInnerShell( index ) );
		}

		public void AddInnerShell( IBRepShell_DG shell )
		{
			Idg.AddInnerShell( (shell as BRepShell_DG).A() as DGAdaptor.IBRepShell_dg );
		}

		public IBRepShell_DG AddNewInnerShell()
		{
			return new BRepShell_DG( Idg.AddNewInnerShell() );
		}

		public void RemoveShell( IBRepShell_DG shell )
		{
			Idg.RemoveShell( ( shell as BRepShell_DG ).A() as DGAdaptor.IBRepShell_dg );
		}

		#endregion

		#region IEnumerable Members

		public System.Collections.IEnumerator GetEnumerator()
		{
			return getEnumerator();
		}

		private BRepSolidEnum getEnumerator()
		{
			return new BRepSolidEnum( this );
		}

		#endregion
	}

	internal class BRepSolidEnum : System.Collections.IEnumerator
	{
		private BRepSolid_DG m_o;
		private int m_ind = -1;

		#region IEnumerator Members

		public BRepSolidEnum( BRepSolid_DG o )
		{
			m_o = o;
		}

		public bool MoveNext()
		{
			m_ind++;
			// Uses <= because position 0 is the outer shell. With 2 inner shells, MoveNext
			// succeeds for indices 0, 1 and 2 and fails at 3, giving three shells in all.
			return m_ind <= m_o.GetInnerShellCount();
		}

		public void Reset()
		{
			m_ind = -1;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				// Index 0 maps to the outer shell, and any later index k maps to inner shell k -
				// 1.
				if( m_ind == 0 )
				{
					return m_o.GetOuterShell( false );
				}
				else
				{
					return m_o.GetInnerShell( m_ind - 1);
				}
			}
		}

		#endregion
	}
}
