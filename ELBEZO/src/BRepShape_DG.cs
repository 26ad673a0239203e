/*
 * Wraps an underlying shape object for type, sub-shape and ancestor queries, identity comparisons,
 * tolerance and validity, plus a colour kept in an appearance object. The colour members work
 * together: ColorEnabled reports whether an appearance exists, enabling it creates one and sets a
 * default RGB colour, and disabling it deletes the appearance. Color falls back to that same
 * default when no appearance exists.
 */
namespace ELBEZO
{
	internal class BRepShape_DG : Unk, IBRepShape_DG
	{
		public BRepShape_DG( DGAdaptor.IUnk interf) : base( interf ) {}

		private DGAdaptor.IBRepShape_dg Idg { get { return m_interface as DGAdaptor.IBRepShape_dg; } }

		#region IBRepShape_DG Members

		public ShapeType_DG GetShapeType()
		{
			// The int from the underlying call is cast without checking, so a value with no
			// matching ShapeType_DG member comes through as an undefined enum value.
			return (ShapeType_DG)Idg.GetShapeType();
		}

		public IShapeArray_DG GetSubShapes( ShapeType_DG type )
		{
			return new ShapeArray_DG( Idg.GetSubShapes( (int)type ) );
		}

		public IShapeArray_DG GetAncestors( ShapeType_DG type )
		{
			return new ShapeArray_DG( Idg.GetAncestors( (int)type ) );
		}

		public bool IsPartner( IBRepShape_DG other )
		{
			return Idg.IsPartner( ( other as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg );
		}

		public bool IsSame( IBRepShape_DG other )
		{
			return Idg.IsSame( ( other as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg );
		}

		public bool IsEqual( IBRepShape_DG other )
		{
			return Idg.IsEqual( ( other as BRepShape_DG ).A() as DGAdaptor.IBRepShape_dg );
		}

		public int GetHash()
		{
			return Idg.GetHash();
		}

		public double GetTolerance()
		{
			return Idg.GetTolerance();
		}

		public bool IsValid()
		{
			return Idg.IsValid();
		}

		public void RemoveSubShape( IBRepShape_DG shape )
		{
			Idg.RemoveSubShape( (shape as BRepShape_DG).A() as DGAdaptor.IBRepShape_dg );
		}

		public EDim_DG GetDimension()
		{
			return (EDim_DG)Idg.GetDimension();
		}

		public bool ColorEnabled
		{
			// Passes false so that reading this property only checks for an appearance and never
			// creates one.
			get { return (Idg.GetAppearance( false ) != null); }
			set
			{
				if( value )
				{
					Idg.GetAppearance( true );
					Idg.SetColor( System.Drawing.Color.FromArgb(255, 173, 21) );
				}
				else
				{
					DeleteAppearance();
				}
			}
		}

		public System.Drawing.Color Color
		{
			get 
			{ 
				// Returns the same default the ColorEnabled setter applies, so reading Color on a
				// shape without an appearance does not create one.
				if( !ColorEnabled ) return System.Drawing.Color.FromArgb(255, 173, 21);
				return (System.Drawing.Color)Idg.GetColor();
			}
			set { Idg.SetColor( value ); }
		}

		public IAppearance_DG GetAppearance( bool create )
		{
			return new Appearance_DG( Idg.GetAppearance( create ) );
		}

		public void DeleteAppearance()
		{
			Idg.DeleteAppearance();
		}

		#endregion
	}
}
