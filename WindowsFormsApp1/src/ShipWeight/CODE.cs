/*
 * Maps one row of the dbo.CODE table to an object that LINQ to SQL can read, track and write back.
 * ProjectID, CodeType and CodeID together form the composite key. The remaining columns are
 * optional: text fields, paired minimum and maximum decimals for VCG, LCG and TCG, Factor,
 * UnitWeight, and integer Start and Stop. Every setter follows the same sequence: it skips equal
 * values, raises PropertyChanging, stores the value, then raises PropertyChanged with the property
 * name.
 */
using System;
using System.ComponentModel;

namespace WindowsFormsApp1.ShipWeight
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CODE")]
	public class CODE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so a
		/// listener learns that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// This is one of the three key columns; the other two are _CodeType and _CodeID, and a row
		/// is identified only by all three together.
		/// </summary>
		private string _ProjectID;

		private string _CodeType;

		private string _CodeID;

		private string _Description;

		private string _CodeOver;

		/// <summary>
		/// Each decimal column is Decimal(28,14), meaning 28 digits with 14 after the point; a null
		/// here maps to SQL NULL.
		/// </summary>
		private decimal? _VCG_min;

		private decimal? _VCG_max;

		private decimal? _LCG_min;

		private decimal? _LCG_max;

		private decimal? _TCG_min;

		private decimal? _TCG_max;

		private decimal? _Factor;

		private decimal? _UnitWeight;

		/// <summary>
		/// _Start and _Stop are nullable ints, so an unset bound stays null rather than 0.
		/// </summary>
		private int? _Start;

		private int? _Stop;
		

		/// <summary>
		/// Nothing is initialised here, so every field starts as null until it is set or loaded.
		/// </summary>
		public CODE()
		{
		}

		/// <summary>
		/// Storage names the backing field, so when LINQ to SQL fills a loaded row it writes
		/// _ProjectID directly and no change events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ProjectID
		{
			get
			{
				return this._ProjectID;
			}
			set
			{
				// String != compares by value, so assigning "P1" over "P1" raises no events and
				// marks nothing as changed.
				if ((this._ProjectID != value))
				{
					// PropertyChanging must fire before the assignment, because a listener may
					// record the old state at that moment.
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeType", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodeType
		{
			get
			{
				return this._CodeType;
			}
			set
			{
				if ((this._CodeType != value))
				{
					this.SendPropertyChanging();
					this._CodeType = value;
					this.SendPropertyChanged("CodeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodeID
		{
			get
			{
				return this._CodeID;
			}
			set
			{
				if ((this._CodeID != value))
				{
					this.SendPropertyChanging();
					this._CodeID = value;
					this.SendPropertyChanged("CodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeOver", DbType="NVarChar(50)")]
		public string CodeOver
		{
			get
			{
				return this._CodeOver;
			}
			set
			{
				if ((this._CodeOver != value))
				{
					this.SendPropertyChanging();
					this._CodeOver = value;
					this.SendPropertyChanged("CodeOver");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCG_min", DbType="Decimal(28,14)")]
		public decimal? VCG_min
		{
			get
			{
				return this._VCG_min;
			}
			set
			{
				// This is a lifted nullable comparison: null against 0 counts as a change, while
				// null against null does not.
				if ((this._VCG_min != value))
				{
					this.SendPropertyChanging();
					this._VCG_min = value;
					this.SendPropertyChanged("VCG_min");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCG_max", DbType="Decimal(28,14)")]
		public decimal? VCG_max
		{
			get
			{
				return this._VCG_max;
			}
			set
			{
				if ((this._VCG_max != value))
				{
					this.SendPropertyChanging();
					this._VCG_max = value;
					this.SendPropertyChanged("VCG_max");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCG_min", DbType="Decimal(28,14)")]
		public decimal? LCG_min
		{
			get
			{
				return this._LCG_min;
			}
			set
			{
				if ((this._LCG_min != value))
				{
					this.SendPropertyChanging();
					this._LCG_min = value;
					this.SendPropertyChanged("LCG_min");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCG_max", DbType="Decimal(28,14)")]
		public decimal? LCG_max
		{
			get
			{
				return this._LCG_max;
			}
			set
			{
				if ((this._LCG_max != value))
				{
					this.SendPropertyChanging();
					this._LCG_max = value;
					this.SendPropertyChanged("LCG_max");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCG_min", DbType="Decimal(28,14)")]
		public decimal? TCG_min
		{
			get
			{
				return this._TCG_min;
			}
			set
			{
				if ((this._TCG_min != value))
				{
					this.SendPropertyChanging();
					this._TCG_min = value;
					this.SendPropertyChanged("TCG_min");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCG_max", DbType="Decimal(28,14)")]
		public decimal? TCG_max
		{
			get
			{
				return this._TCG_max;
			}
			set
			{
				if ((this._TCG_max != value))
				{
					this.SendPropertyChanging();
					this._TCG_max = value;
					this.SendPropertyChanged("TCG_max");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Factor", DbType="Decimal(28,14)")]
		public decimal? Factor
		{
			get
			{
				return this._Factor;
			}
			set
			{
				if ((this._Factor != value))
				{
					this.SendPropertyChanging();
					this._Factor = value;
					this.SendPropertyChanged("Factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitWeight", DbType="Decimal(28,14)")]
		public decimal? UnitWeight
		{
			get
			{
				return this._UnitWeight;
			}
			set
			{
				if ((this._UnitWeight != value))
				{
					this.SendPropertyChanging();
					this._UnitWeight = value;
					this.SendPropertyChanged("UnitWeight");
				}
			}
		}
		
		/// <summary>
		/// Start and Stop carry no rule here relating one to the other; any pair of ints or nulls
		/// is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start", DbType="Int")]
		public int? Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				if ((this._Start != value))
				{
					this.SendPropertyChanging();
					this._Start = value;
					this.SendPropertyChanged("Start");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop", DbType="Int")]
		public int? Stop
		{
			get
			{
				return this._Stop;
			}
			set
			{
				if ((this._Stop != value))
				{
					this.SendPropertyChanging();
					this._Stop = value;
					this.SendPropertyChanged("Stop");
				}
			}
		}
		
		/// <summary>
		/// PropertyChanging fires before a value is stored, and PropertyChanged fires after it is
		/// stored.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// When there are no subscribers, the null check makes this a no-op; because the method is
		/// virtual, a subclass can change how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new arguments on each call so that the changed
		/// property's name, such as "Factor", reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
