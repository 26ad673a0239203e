namespace WindowsFormsApp1.ShipWeight
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ITEM")]
	public partial class ITEM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ProjectID;
		
		private string _WgtGrp;
		
		private string _ItemNo;
		
		private string _Description;
		
		private string _RegUser;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private System.Nullable<decimal> _NoOff;
		
		private System.Nullable<decimal> _Factor;
		
		private System.Nullable<decimal> _Length;
		
		private System.Nullable<decimal> _Width;
		
		private System.Nullable<decimal> _UnitWeight;
		
		private System.Nullable<decimal> _Weight;
		
		private System.Nullable<decimal> _VCG;
		
		private System.Nullable<decimal> _LCG;
		
		private System.Nullable<decimal> _TCG;
		
		private System.Nullable<decimal> _VCG_min;
		
		private System.Nullable<decimal> _VCG_max;
		
		private System.Nullable<decimal> _LCG_min;
		
		private System.Nullable<decimal> _LCG_max;
		
		private System.Nullable<decimal> _TCG_min;
		
		private System.Nullable<decimal> _TCG_max;
		
		private string _C01;
		
		private string _C02;
		
		private string _C03;
		
		private string _C04;
		
		private string _C05;
		
		private string _C06;
		
		private string _C07;
		
		private string _C08;
		
		private string _C09;
		
		private string _C10;
		
		private string _C11;
		
		private string _C12;
		
		private string _C13;
		
		private string _C14;
		
		private string _C15;
		
		private string _C16;
		
		private string _C17;
		
		private string _C18;
		
		private string _C19;
		
		private string _C20;
		
		private string _C21;
		
		private string _C22;
		
		private string _C23;
		
		private string _C24;
		
		private string _C25;
		
		private string _C26;
		
		private string _C27;
		
		private string _C28;
		
		private string _C29;
		
		private string _C30;
		
		private string _C31;
		
		private string _C32;
		
		private string _C33;
		
		private string _C34;
		
		private string _C35;
		
		private string _C36;
		
		private string _C37;
		
		private string _C38;
		
		private string _C39;
		
		private string _C40;
		
		private string _C41;
		
		private string _C42;
		
		private string _C43;
		
		private string _C44;
		
		private string _C45;
		
		private string _C46;
		
		private string _C47;
		
		private string _C48;
		
		private string _C49;
		
		private string _C50;
		
		private string _C51;
		
		private string _C52;
		
		private string _C53;
		
		private string _C54;
		
		private string _C55;
		
		private string _C56;
		
		private string _C57;
		
		private string _C58;
		
		private string _C59;
		
		private string _C60;
		
		private string _C61;
		
		private string _C62;
		
		private string _C63;
		
		private string _C64;
		
		private string _C65;
		
		private string _C66;
		
		private string _C67;
		
		private string _C68;
		
		private string _C69;
		
		private string _C70;
		
		private string _C71;
		
		private string _C72;
		
		private string _C73;
		
		private string _C74;
		
		private string _C75;
		
		private string _C76;
		
		private string _C77;
		
		private string _C78;
		
		private string _C79;
		
		private string _C80;
		
		private string _C81;
		
		private string _C82;
		
		private string _C83;
		
		private string _C84;
		
		private string _C85;
		
		private string _C86;
		
		private string _C87;
		
		private string _C88;
		
		private string _C89;
		
		private string _C90;
		
		private string _C91;
		
		private string _C92;
		
		private string _C93;
		
		private string _C94;
		
		private string _C95;
		
		private string _C96;
		
		private string _C97;
		
		private string _C98;
		
		private string _C99;
		
		private string _EditUser;
		
		private System.Nullable<System.DateTime> _EditDate;
		
		private int _UniqueNo;

		partial void OnCreated();
		partial void OnProjectIDChanging(string value);
		partial void OnProjectIDChanged();
		partial void OnWgtGrpChanging(string value);
		partial void OnWgtGrpChanged();
		partial void OnItemNoChanging(string value);
		partial void OnItemNoChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnRegUserChanging(string value);
		partial void OnRegUserChanged();
		partial void OnRegDateChanging(System.Nullable<System.DateTime> value);
		partial void OnRegDateChanged();
		partial void OnNoOffChanging(System.Nullable<decimal> value);
		partial void OnNoOffChanged();
		partial void OnFactorChanging(System.Nullable<decimal> value);
		partial void OnFactorChanged();
		partial void OnLengthChanging(System.Nullable<decimal> value);
		partial void OnLengthChanged();
		partial void OnWidthChanging(System.Nullable<decimal> value);
		partial void OnWidthChanged();
		partial void OnUnitWeightChanging(System.Nullable<decimal> value);
		partial void OnUnitWeightChanged();
		partial void OnWeightChanging(System.Nullable<decimal> value);
		partial void OnWeightChanged();
		partial void OnVCGChanging(System.Nullable<decimal> value);
		partial void OnVCGChanged();
		partial void OnLCGChanging(System.Nullable<decimal> value);
		partial void OnLCGChanged();
		partial void OnTCGChanging(System.Nullable<decimal> value);
		partial void OnTCGChanged();
		partial void OnVCG_minChanging(System.Nullable<decimal> value);
		partial void OnVCG_minChanged();
		partial void OnVCG_maxChanging(System.Nullable<decimal> value);
		partial void OnVCG_maxChanged();
		partial void OnLCG_minChanging(System.Nullable<decimal> value);
		partial void OnLCG_minChanged();
		partial void OnLCG_maxChanging(System.Nullable<decimal> value);
		partial void OnLCG_maxChanged();
		partial void OnTCG_minChanging(System.Nullable<decimal> value);
		partial void OnTCG_minChanged();
		partial void OnTCG_maxChanging(System.Nullable<decimal> value);
		partial void OnTCG_maxChanged();
		partial void OnC01Changing(string value);
		partial void OnC01Changed();
		partial void OnC02Changing(string value);
		partial void OnC02Changed();
		partial void OnC03Changing(string value);
		partial void OnC03Changed();
		partial void OnC04Changing(string value);
		partial void OnC04Changed();
		partial void OnC05Changing(string value);
		partial void OnC05Changed();
		partial void OnC06Changing(string value);
		partial void OnC06Changed();
		partial void OnC07Changing(string value);
		partial void OnC07Changed();
		partial void OnC08Changing(string value);
		partial void OnC08Changed();
		partial void OnC09Changing(string value);
		partial void OnC09Changed();
		partial void OnC10Changing(string value);
		partial void OnC10Changed();
		partial void OnC11Changing(string value);
		partial void OnC11Changed();
		partial void OnC12Changing(string value);
		partial void OnC12Changed();
		partial void OnC13Changing(string value);
		partial void OnC13Changed();
		partial void OnC14Changing(string value);
		partial void OnC14Changed();
		partial void OnC15Changing(string value);
		partial void OnC15Changed();
		partial void OnC16Changing(string value);
		partial void OnC16Changed();
		partial void OnC17Changing(string value);
		partial void OnC17Changed();
		partial void OnC18Changing(string value);
		partial void OnC18Changed();
		partial void OnC19Changing(string value);
		partial void OnC19Changed();
		partial void OnC20Changing(string value);
		partial void OnC20Changed();
		partial void OnC21Changing(string value);
		partial void OnC21Changed();
		partial void OnC22Changing(string value);
		partial void OnC22Changed();
		partial void OnC23Changing(string value);
		partial void OnC23Changed();
		partial void OnC24Changing(string value);
		partial void OnC24Changed();
		partial void OnC25Changing(string value);
		partial void OnC25Changed();
		partial void OnC26Changing(string value);
		partial void OnC26Changed();
		partial void OnC27Changing(string value);
		partial void OnC27Changed();
		partial void OnC28Changing(string value);
		partial void OnC28Changed();
		partial void OnC29Changing(string value);
		partial void OnC29Changed();
		partial void OnC30Changing(string value);
		partial void OnC30Changed();
		partial void OnC31Changing(string value);
		partial void OnC31Changed();
		partial void OnC32Changing(string value);
		partial void OnC32Changed();
		partial void OnC33Changing(string value);
		partial void OnC33Changed();
		partial void OnC34Changing(string value);
		partial void OnC34Changed();
		partial void OnC35Changing(string value);
		partial void OnC35Changed();
		partial void OnC36Changing(string value);
		partial void OnC36Changed();
		partial void OnC37Changing(string value);
		partial void OnC37Changed();
		partial void OnC38Changing(string value);
		partial void OnC38Changed();
		partial void OnC39Changing(string value);
		partial void OnC39Changed();
		partial void OnC40Changing(string value);
		partial void OnC40Changed();
		partial void OnC41Changing(string value);
		partial void OnC41Changed();
		partial void OnC42Changing(string value);
		partial void OnC42Changed();
		partial void OnC43Changing(string value);
		partial void OnC43Changed();
		partial void OnC44Changing(string value);
		partial void OnC44Changed();
		partial void OnC45Changing(string value);
		partial void OnC45Changed();
		partial void OnC46Changing(string value);
		partial void OnC46Changed();
		partial void OnC47Changing(string value);
		partial void OnC47Changed();
		partial void OnC48Changing(string value);
		partial void OnC48Changed();
		partial void OnC49Changing(string value);
		partial void OnC49Changed();
		partial void OnC50Changing(string value);
		partial void OnC50Changed();
		partial void OnC51Changing(string value);
		partial void OnC51Changed();
		partial void OnC52Changing(string value);
		partial void OnC52Changed();
		partial void OnC53Changing(string value);
		partial void OnC53Changed();
		partial void OnC54Changing(string value);
		partial void OnC54Changed();
		partial void OnC55Changing(string value);
		partial void OnC55Changed();
		partial void OnC56Changing(string value);
		partial void OnC56Changed();
		partial void OnC57Changing(string value);
		partial void OnC57Changed();
		partial void OnC58Changing(string value);
		partial void OnC58Changed();
		partial void OnC59Changing(string value);
		partial void OnC59Changed();
		partial void OnC60Changing(string value);
		partial void OnC60Changed();
		partial void OnC61Changing(string value);
		partial void OnC61Changed();
		partial void OnC62Changing(string value);
		partial void OnC62Changed();
		partial void OnC63Changing(string value);
		partial void OnC63Changed();
		partial void OnC64Changing(string value);
		partial void OnC64Changed();
		partial void OnC65Changing(string value);
		partial void OnC65Changed();
		partial void OnC66Changing(string value);
		partial void OnC66Changed();
		partial void OnC67Changing(string value);
		partial void OnC67Changed();
		partial void OnC68Changing(string value);
		partial void OnC68Changed();
		partial void OnC69Changing(string value);
		partial void OnC69Changed();
		partial void OnC70Changing(string value);
		partial void OnC70Changed();
		partial void OnC71Changing(string value);
		partial void OnC71Changed();
		partial void OnC72Changing(string value);
		partial void OnC72Changed();
		partial void OnC73Changing(string value);
		partial void OnC73Changed();
		partial void OnC74Changing(string value);
		partial void OnC74Changed();
		partial void OnC75Changing(string value);
		partial void OnC75Changed();
		partial void OnC76Changing(string value);
		partial void OnC76Changed();
		partial void OnC77Changing(string value);
		partial void OnC77Changed();
		partial void OnC78Changing(string value);
		partial void OnC78Changed();
		partial void OnC79Changing(string value);
		partial void OnC79Changed();
		partial void OnC80Changing(string value);
		partial void OnC80Changed();
		partial void OnC81Changing(string value);
		partial void OnC81Changed();
		partial void OnC82Changing(string value);
		partial void OnC82Changed();
		partial void OnC83Changing(string value);
		partial void OnC83Changed();
		partial void OnC84Changing(string value);
		partial void OnC84Changed();
		partial void OnC85Changing(string value);
		partial void OnC85Changed();
		partial void OnC86Changing(string value);
		partial void OnC86Changed();
		partial void OnC87Changing(string value);
		partial void OnC87Changed();
		partial void OnC88Changing(string value);
		partial void OnC88Changed();
		partial void OnC89Changing(string value);
		partial void OnC89Changed();
		partial void OnC90Changing(string value);
		partial void OnC90Changed();
		partial void OnC91Changing(string value);
		partial void OnC91Changed();
		partial void OnC92Changing(string value);
		partial void OnC92Changed();
		partial void OnC93Changing(string value);
		partial void OnC93Changed();
		partial void OnC94Changing(string value);
		partial void OnC94Changed();
		partial void OnC95Changing(string value);
		partial void OnC95Changed();
		partial void OnC96Changing(string value);
		partial void OnC96Changed();
		partial void OnC97Changing(string value);
		partial void OnC97Changed();
		partial void OnC98Changing(string value);
		partial void OnC98Changed();
		partial void OnC99Changing(string value);
		partial void OnC99Changed();
		partial void OnEditUserChanging(string value);
		partial void OnEditUserChanged();
		partial void OnEditDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEditDateChanged();
		partial void OnUniqueNoChanging(int value);
		partial void OnUniqueNoChanged();

		public ITEM()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ProjectID
		{
			get
			{
				return this._ProjectID;
			}
			set
			{
				if ((this._ProjectID != value))
				{
					this.OnProjectIDChanging(value);
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
					this.OnProjectIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WgtGrp", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string WgtGrp
		{
			get
			{
				return this._WgtGrp;
			}
			set
			{
				if ((this._WgtGrp != value))
				{
					this.OnWgtGrpChanging(value);
					this.SendPropertyChanging();
					this._WgtGrp = value;
					this.SendPropertyChanged("WgtGrp");
					this.OnWgtGrpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ItemNo
		{
			get
			{
				return this._ItemNo;
			}
			set
			{
				if ((this._ItemNo != value))
				{
					this.OnItemNoChanging(value);
					this.SendPropertyChanging();
					this._ItemNo = value;
					this.SendPropertyChanged("ItemNo");
					this.OnItemNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegUser", DbType="NVarChar(20)")]
		public string RegUser
		{
			get
			{
				return this._RegUser;
			}
			set
			{
				if ((this._RegUser != value))
				{
					this.OnRegUserChanging(value);
					this.SendPropertyChanging();
					this._RegUser = value;
					this.SendPropertyChanged("RegUser");
					this.OnRegUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime2")]
		public System.Nullable<System.DateTime> RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoOff", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> NoOff
		{
			get
			{
				return this._NoOff;
			}
			set
			{
				if ((this._NoOff != value))
				{
					this.OnNoOffChanging(value);
					this.SendPropertyChanging();
					this._NoOff = value;
					this.SendPropertyChanged("NoOff");
					this.OnNoOffChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Factor", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> Factor
		{
			get
			{
				return this._Factor;
			}
			set
			{
				if ((this._Factor != value))
				{
					this.OnFactorChanging(value);
					this.SendPropertyChanging();
					this._Factor = value;
					this.SendPropertyChanged("Factor");
					this.OnFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.OnLengthChanging(value);
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
					this.OnLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.OnWidthChanging(value);
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
					this.OnWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitWeight", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> UnitWeight
		{
			get
			{
				return this._UnitWeight;
			}
			set
			{
				if ((this._UnitWeight != value))
				{
					this.OnUnitWeightChanging(value);
					this.SendPropertyChanging();
					this._UnitWeight = value;
					this.SendPropertyChanged("UnitWeight");
					this.OnUnitWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCG", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> VCG
		{
			get
			{
				return this._VCG;
			}
			set
			{
				if ((this._VCG != value))
				{
					this.OnVCGChanging(value);
					this.SendPropertyChanging();
					this._VCG = value;
					this.SendPropertyChanged("VCG");
					this.OnVCGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCG", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> LCG
		{
			get
			{
				return this._LCG;
			}
			set
			{
				if ((this._LCG != value))
				{
					this.OnLCGChanging(value);
					this.SendPropertyChanging();
					this._LCG = value;
					this.SendPropertyChanged("LCG");
					this.OnLCGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCG", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> TCG
		{
			get
			{
				return this._TCG;
			}
			set
			{
				if ((this._TCG != value))
				{
					this.OnTCGChanging(value);
					this.SendPropertyChanging();
					this._TCG = value;
					this.SendPropertyChanged("TCG");
					this.OnTCGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCG_min", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> VCG_min
		{
			get
			{
				return this._VCG_min;
			}
			set
			{
				if ((this._VCG_min != value))
				{
					this.OnVCG_minChanging(value);
					this.SendPropertyChanging();
					this._VCG_min = value;
					this.SendPropertyChanged("VCG_min");
					this.OnVCG_minChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VCG_max", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> VCG_max
		{
			get
			{
				return this._VCG_max;
			}
			set
			{
				if ((this._VCG_max != value))
				{
					this.OnVCG_maxChanging(value);
					this.SendPropertyChanging();
					this._VCG_max = value;
					this.SendPropertyChanged("VCG_max");
					this.OnVCG_maxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCG_min", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> LCG_min
		{
			get
			{
				return this._LCG_min;
			}
			set
			{
				if ((this._LCG_min != value))
				{
					this.OnLCG_minChanging(value);
					this.SendPropertyChanging();
					this._LCG_min = value;
					this.SendPropertyChanged("LCG_min");
					this.OnLCG_minChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCG_max", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> LCG_max
		{
			get
			{
				return this._LCG_max;
			}
			set
			{
				if ((this._LCG_max != value))
				{
					this.OnLCG_maxChanging(value);
					this.SendPropertyChanging();
					this._LCG_max = value;
					this.SendPropertyChanged("LCG_max");
					this.OnLCG_maxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCG_min", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> TCG_min
		{
			get
			{
				return this._TCG_min;
			}
			set
			{
				if ((this._TCG_min != value))
				{
					this.OnTCG_minChanging(value);
					this.SendPropertyChanging();
					this._TCG_min = value;
					this.SendPropertyChanged("TCG_min");
					this.OnTCG_minChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TCG_max", DbType="Decimal(28,14)")]
		public System.Nullable<decimal> TCG_max
		{
			get
			{
				return this._TCG_max;
			}
			set
			{
				if ((this._TCG_max != value))
				{
					this.OnTCG_maxChanging(value);
					this.SendPropertyChanging();
					this._TCG_max = value;
					this.SendPropertyChanged("TCG_max");
					this.OnTCG_maxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C01", DbType="NVarChar(255)")]
		public string C01
		{
			get
			{
				return this._C01;
			}
			set
			{
				if ((this._C01 != value))
				{
					this.OnC01Changing(value);
					this.SendPropertyChanging();
					this._C01 = value;
					this.SendPropertyChanged("C01");
					this.OnC01Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C02", DbType="NVarChar(255)")]
		public string C02
		{
			get
			{
				return this._C02;
			}
			set
			{
				if ((this._C02 != value))
				{
					this.OnC02Changing(value);
					this.SendPropertyChanging();
					this._C02 = value;
					this.SendPropertyChanged("C02");
					this.OnC02Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C03", DbType="NVarChar(255)")]
		public string C03
		{
			get
			{
				return this._C03;
			}
			set
			{
				if ((this._C03 != value))
				{
					this.OnC03Changing(value);
					this.SendPropertyChanging();
					this._C03 = value;
					this.SendPropertyChanged("C03");
					this.OnC03Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C04", DbType="NVarChar(255)")]
		public string C04
		{
			get
			{
				return this._C04;
			}
			set
			{
				if ((this._C04 != value))
				{
					this.OnC04Changing(value);
					this.SendPropertyChanging();
					this._C04 = value;
					this.SendPropertyChanged("C04");
					this.OnC04Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C05", DbType="NVarChar(255)")]
		public string C05
		{
			get
			{
				return this._C05;
			}
			set
			{
				if ((this._C05 != value))
				{
					this.OnC05Changing(value);
					this.SendPropertyChanging();
					this._C05 = value;
					this.SendPropertyChanged("C05");
					this.OnC05Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C06", DbType="NVarChar(255)")]
		public string C06
		{
			get
			{
				return this._C06;
			}
			set
			{
				if ((this._C06 != value))
				{
					this.OnC06Changing(value);
					this.SendPropertyChanging();
					this._C06 = value;
					this.SendPropertyChanged("C06");
					this.OnC06Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C07", DbType="NVarChar(255)")]
		public string C07
		{
			get
			{
				return this._C07;
			}
			set
			{
				if ((this._C07 != value))
				{
					this.OnC07Changing(value);
					this.SendPropertyChanging();
					this._C07 = value;
					this.SendPropertyChanged("C07");
					this.OnC07Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C08", DbType="NVarChar(255)")]
		public string C08
		{
			get
			{
				return this._C08;
			}
			set
			{
				if ((this._C08 != value))
				{
					this.OnC08Changing(value);
					this.SendPropertyChanging();
					this._C08 = value;
					this.SendPropertyChanged("C08");
					this.OnC08Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C09", DbType="NVarChar(255)")]
		public string C09
		{
			get
			{
				return this._C09;
			}
			set
			{
				if ((this._C09 != value))
				{
					this.OnC09Changing(value);
					this.SendPropertyChanging();
					this._C09 = value;
					this.SendPropertyChanged("C09");
					this.OnC09Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C10", DbType="NVarChar(255)")]
		public string C10
		{
			get
			{
				return this._C10;
			}
			set
			{
				if ((this._C10 != value))
				{
					this.OnC10Changing(value);
					this.SendPropertyChanging();
					this._C10 = value;
					this.SendPropertyChanged("C10");
					this.OnC10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C11", DbType="NVarChar(255)")]
		public string C11
		{
			get
			{
				return this._C11;
			}
			set
			{
				if ((this._C11 != value))
				{
					this.OnC11Changing(value);
					this.SendPropertyChanging();
					this._C11 = value;
					this.SendPropertyChanged("C11");
					this.OnC11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C12", DbType="NVarChar(255)")]
		public string C12
		{
			get
			{
				return this._C12;
			}
			set
			{
				if ((this._C12 != value))
				{
					this.OnC12Changing(value);
					this.SendPropertyChanging();
					this._C12 = value;
					this.SendPropertyChanged("C12");
					this.OnC12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C13", DbType="NVarChar(255)")]
		public string C13
		{
			get
			{
				return this._C13;
			}
			set
			{
				if ((this._C13 != value))
				{
					this.OnC13Changing(value);
					this.SendPropertyChanging();
					this._C13 = value;
					this.SendPropertyChanged("C13");
					this.OnC13Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C14", DbType="NVarChar(255)")]
		public string C14
		{
			get
			{
				return this._C14;
			}
			set
			{
				if ((this._C14 != value))
				{
					this.OnC14Changing(value);
					this.SendPropertyChanging();
					this._C14 = value;
					this.SendPropertyChanged("C14");
					this.OnC14Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C15", DbType="NVarChar(255)")]
		public string C15
		{
			get
			{
				return this._C15;
			}
			set
			{
				if ((this._C15 != value))
				{
					this.OnC15Changing(value);
					this.SendPropertyChanging();
					this._C15 = value;
					this.SendPropertyChanged("C15");
					this.OnC15Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C16", DbType="NVarChar(255)")]
		public string C16
		{
			get
			{
				return this._C16;
			}
			set
			{
				if ((this._C16 != value))
				{
					this.OnC16Changing(value);
					this.SendPropertyChanging();
					this._C16 = value;
					this.SendPropertyChanged("C16");
					this.OnC16Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C17", DbType="NVarChar(255)")]
		public string C17
		{
			get
			{
				return this._C17;
			}
			set
			{
				if ((this._C17 != value))
				{
					this.OnC17Changing(value);
					this.SendPropertyChanging();
					this._C17 = value;
					this.SendPropertyChanged("C17");
					this.OnC17Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C18", DbType="NVarChar(255)")]
		public string C18
		{
			get
			{
				return this._C18;
			}
			set
			{
				if ((this._C18 != value))
				{
					this.OnC18Changing(value);
					this.SendPropertyChanging();
					this._C18 = value;
					this.SendPropertyChanged("C18");
					this.OnC18Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C19", DbType="NVarChar(255)")]
		public string C19
		{
			get
			{
				return this._C19;
			}
			set
			{
				if ((this._C19 != value))
				{
					this.OnC19Changing(value);
					this.SendPropertyChanging();
					this._C19 = value;
					this.SendPropertyChanged("C19");
					this.OnC19Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C20", DbType="NVarChar(255)")]
		public string C20
		{
			get
			{
				return this._C20;
			}
			set
			{
				if ((this._C20 != value))
				{
					this.OnC20Changing(value);
					this.SendPropertyChanging();
					this._C20 = value;
					this.SendPropertyChanged("C20");
					this.OnC20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C21", DbType="NVarChar(255)")]
		public string C21
		{
			get
			{
				return this._C21;
			}
			set
			{
				if ((this._C21 != value))
				{
					this.OnC21Changing(value);
					this.SendPropertyChanging();
					this._C21 = value;
					this.SendPropertyChanged("C21");
					this.OnC21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C22", DbType="NVarChar(255)")]
		public string C22
		{
			get
			{
				return this._C22;
			}
			set
			{
				if ((this._C22 != value))
				{
					this.OnC22Changing(value);
					this.SendPropertyChanging();
					this._C22 = value;
					this.SendPropertyChanged("C22");
					this.OnC22Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C23", DbType="NVarChar(255)")]
		public string C23
		{
			get
			{
				return this._C23;
			}
			set
			{
				if ((this._C23 != value))
				{
					this.OnC23Changing(value);
					this.SendPropertyChanging();
					this._C23 = value;
					this.SendPropertyChanged("C23");
					this.OnC23Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C24", DbType="NVarChar(255)")]
		public string C24
		{
			get
			{
				return this._C24;
			}
			set
			{
				if ((this._C24 != value))
				{
					this.OnC24Changing(value);
					this.SendPropertyChanging();
					this._C24 = value;
					this.SendPropertyChanged("C24");
					this.OnC24Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C25", DbType="NVarChar(255)")]
		public string C25
		{
			get
			{
				return this._C25;
			}
			set
			{
				if ((this._C25 != value))
				{
					this.OnC25Changing(value);
					this.SendPropertyChanging();
					this._C25 = value;
					this.SendPropertyChanged("C25");
					this.OnC25Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C26", DbType="NVarChar(255)")]
		public string C26
		{
			get
			{
				return this._C26;
			}
			set
			{
				if ((this._C26 != value))
				{
					this.OnC26Changing(value);
					this.SendPropertyChanging();
					this._C26 = value;
					this.SendPropertyChanged("C26");
					this.OnC26Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C27", DbType="NVarChar(255)")]
		public string C27
		{
			get
			{
				return this._C27;
			}
			set
			{
				if ((this._C27 != value))
				{
					this.OnC27Changing(value);
					this.SendPropertyChanging();
					this._C27 = value;
					this.SendPropertyChanged("C27");
					this.OnC27Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C28", DbType="NVarChar(255)")]
		public string C28
		{
			get
			{
				return this._C28;
			}
			set
			{
				if ((this._C28 != value))
				{
					this.OnC28Changing(value);
					this.SendPropertyChanging();
					this._C28 = value;
					this.SendPropertyChanged("C28");
					this.OnC28Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C29", DbType="NVarChar(255)")]
		public string C29
		{
			get
			{
				return this._C29;
			}
			set
			{
				if ((this._C29 != value))
				{
					this.OnC29Changing(value);
					this.SendPropertyChanging();
					this._C29 = value;
					this.SendPropertyChanged("C29");
					this.OnC29Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C30", DbType="NVarChar(255)")]
		public string C30
		{
			get
			{
				return this._C30;
			}
			set
			{
				if ((this._C30 != value))
				{
					this.OnC30Changing(value);
					this.SendPropertyChanging();
					this._C30 = value;
					this.SendPropertyChanged("C30");
					this.OnC30Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C31", DbType="NVarChar(255)")]
		public string C31
		{
			get
			{
				return this._C31;
			}
			set
			{
				if ((this._C31 != value))
				{
					this.OnC31Changing(value);
					this.SendPropertyChanging();
					this._C31 = value;
					this.SendPropertyChanged("C31");
					this.OnC31Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C32", DbType="NVarChar(255)")]
		public string C32
		{
			get
			{
				return this._C32;
			}
			set
			{
				if ((this._C32 != value))
				{
					this.OnC32Changing(value);
					this.SendPropertyChanging();
					this._C32 = value;
					this.SendPropertyChanged("C32");
					this.OnC32Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C33", DbType="NVarChar(255)")]
		public string C33
		{
			get
			{
				return this._C33;
			}
			set
			{
				if ((this._C33 != value))
				{
					this.OnC33Changing(value);
					this.SendPropertyChanging();
					this._C33 = value;
					this.SendPropertyChanged("C33");
					this.OnC33Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C34", DbType="NVarChar(255)")]
		public string C34
		{
			get
			{
				return this._C34;
			}
			set
			{
				if ((this._C34 != value))
				{
					this.OnC34Changing(value);
					this.SendPropertyChanging();
					this._C34 = value;
					this.SendPropertyChanged("C34");
					this.OnC34Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C35", DbType="NVarChar(255)")]
		public string C35
		{
			get
			{
				return this._C35;
			}
			set
			{
				if ((this._C35 != value))
				{
					this.OnC35Changing(value);
					this.SendPropertyChanging();
					this._C35 = value;
					this.SendPropertyChanged("C35");
					this.OnC35Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C36", DbType="NVarChar(255)")]
		public string C36
		{
			get
			{
				return this._C36;
			}
			set
			{
				if ((this._C36 != value))
				{
					this.OnC36Changing(value);
					this.SendPropertyChanging();
					this._C36 = value;
					this.SendPropertyChanged("C36");
					this.OnC36Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C37", DbType="NVarChar(255)")]
		public string C37
		{
			get
			{
				return this._C37;
			}
			set
			{
				if ((this._C37 != value))
				{
					this.OnC37Changing(value);
					this.SendPropertyChanging();
					this._C37 = value;
					this.SendPropertyChanged("C37");
					this.OnC37Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C38", DbType="NVarChar(255)")]
		public string C38
		{
			get
			{
				return this._C38;
			}
			set
			{
				if ((this._C38 != value))
				{
					this.OnC38Changing(value);
					this.SendPropertyChanging();
					this._C38 = value;
					this.SendPropertyChanged("C38");
					this.OnC38Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C39", DbType="NVarChar(255)")]
		public string C39
		{
			get
			{
				return this._C39;
			}
			set
			{
				if ((this._C39 != value))
				{
					this.OnC39Changing(value);
					this.SendPropertyChanging();
					this._C39 = value;
					this.SendPropertyChanged("C39");
					this.OnC39Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C40", DbType="NVarChar(255)")]
		public string C40
		{
			get
			{
				return this._C40;
			}
			set
			{
				if ((this._C40 != value))
				{
					this.OnC40Changing(value);
					this.SendPropertyChanging();
					this._C40 = value;
					this.SendPropertyChanged("C40");
					this.OnC40Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C41", DbType="NVarChar(255)")]
		public string C41
		{
			get
			{
				return this._C41;
			}
			set
			{
				if ((this._C41 != value))
				{
					this.OnC41Changing(value);
					this.SendPropertyChanging();
					this._C41 = value;
					this.SendPropertyChanged("C41");
					this.OnC41Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C42", DbType="NVarChar(255)")]
		public string C42
		{
			get
			{
				return this._C42;
			}
			set
			{
				if ((this._C42 != value))
				{
					this.OnC42Changing(value);
					this.SendPropertyChanging();
					this._C42 = value;
					this.SendPropertyChanged("C42");
					this.OnC42Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C43", DbType="NVarChar(255)")]
		public string C43
		{
			get
			{
				return this._C43;
			}
			set
			{
				if ((this._C43 != value))
				{
					this.OnC43Changing(value);
					this.SendPropertyChanging();
					this._C43 = value;
					this.SendPropertyChanged("C43");
					this.OnC43Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C44", DbType="NVarChar(255)")]
		public string C44
		{
			get
			{
				return this._C44;
			}
			set
			{
				if ((this._C44 != value))
				{
					this.OnC44Changing(value);
					this.SendPropertyChanging();
					this._C44 = value;
					this.SendPropertyChanged("C44");
					this.OnC44Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C45", DbType="NVarChar(255)")]
		public string C45
		{
			get
			{
				return this._C45;
			}
			set
			{
				if ((this._C45 != value))
				{
					this.OnC45Changing(value);
					this.SendPropertyChanging();
					this._C45 = value;
					this.SendPropertyChanged("C45");
					this.OnC45Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C46", DbType="NVarChar(255)")]
		public string C46
		{
			get
			{
				return this._C46;
			}
			set
			{
				if ((this._C46 != value))
				{
					this.OnC46Changing(value);
					this.SendPropertyChanging();
					this._C46 = value;
					this.SendPropertyChanged("C46");
					this.OnC46Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C47", DbType="NVarChar(255)")]
		public string C47
		{
			get
			{
				return this._C47;
			}
			set
			{
				if ((this._C47 != value))
				{
					this.OnC47Changing(value);
					this.SendPropertyChanging();
					this._C47 = value;
					this.SendPropertyChanged("C47");
					this.OnC47Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C48", DbType="NVarChar(255)")]
		public string C48
		{
			get
			{
				return this._C48;
			}
			set
			{
				if ((this._C48 != value))
				{
					this.OnC48Changing(value);
					this.SendPropertyChanging();
					this._C48 = value;
					this.SendPropertyChanged("C48");
					this.OnC48Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C49", DbType="NVarChar(255)")]
		public string C49
		{
			get
			{
				return this._C49;
			}
			set
			{
				if ((this._C49 != value))
				{
					this.OnC49Changing(value);
					this.SendPropertyChanging();
					this._C49 = value;
					this.SendPropertyChanged("C49");
					this.OnC49Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C50", DbType="NVarChar(255)")]
		public string C50
		{
			get
			{
				return this._C50;
			}
			set
			{
				if ((this._C50 != value))
				{
					this.OnC50Changing(value);
					this.SendPropertyChanging();
					this._C50 = value;
					this.SendPropertyChanged("C50");
					this.OnC50Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C51", DbType="NVarChar(255)")]
		public string C51
		{
			get
			{
				return this._C51;
			}
			set
			{
				if ((this._C51 != value))
				{
					this.OnC51Changing(value);
					this.SendPropertyChanging();
					this._C51 = value;
					this.SendPropertyChanged("C51");
					this.OnC51Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C52", DbType="NVarChar(255)")]
		public string C52
		{
			get
			{
				return this._C52;
			}
			set
			{
				if ((this._C52 != value))
				{
					this.OnC52Changing(value);
					this.SendPropertyChanging();
					this._C52 = value;
					this.SendPropertyChanged("C52");
					this.OnC52Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C53", DbType="NVarChar(255)")]
		public string C53
		{
			get
			{
				return this._C53;
			}
			set
			{
				if ((this._C53 != value))
				{
					this.OnC53Changing(value);
					this.SendPropertyChanging();
					this._C53 = value;
					this.SendPropertyChanged("C53");
					this.OnC53Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C54", DbType="NVarChar(255)")]
		public string C54
		{
			get
			{
				return this._C54;
			}
			set
			{
				if ((this._C54 != value))
				{
					this.OnC54Changing(value);
					this.SendPropertyChanging();
					this._C54 = value;
					this.SendPropertyChanged("C54");
					this.OnC54Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C55", DbType="NVarChar(255)")]
		public string C55
		{
			get
			{
				return this._C55;
			}
			set
			{
				if ((this._C55 != value))
				{
					this.OnC55Changing(value);
					this.SendPropertyChanging();
					this._C55 = value;
					this.SendPropertyChanged("C55");
					this.OnC55Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C56", DbType="NVarChar(255)")]
		public string C56
		{
			get
			{
				return this._C56;
			}
			set
			{
				if ((this._C56 != value))
				{
					this.OnC56Changing(value);
					this.SendPropertyChanging();
					this._C56 = value;
					this.SendPropertyChanged("C56");
					this.OnC56Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C57", DbType="NVarChar(255)")]
		public string C57
		{
			get
			{
				return this._C57;
			}
			set
			{
				if ((this._C57 != value))
				{
					this.OnC57Changing(value);
					this.SendPropertyChanging();
					this._C57 = value;
					this.SendPropertyChanged("C57");
					this.OnC57Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C58", DbType="NVarChar(255)")]
		public string C58
		{
			get
			{
				return this._C58;
			}
			set
			{
				if ((this._C58 != value))
				{
					this.OnC58Changing(value);
					this.SendPropertyChanging();
					this._C58 = value;
					this.SendPropertyChanged("C58");
					this.OnC58Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C59", DbType="NVarChar(255)")]
		public string C59
		{
			get
			{
				return this._C59;
			}
			set
			{
				if ((this._C59 != value))
				{
					this.OnC59Changing(value);
					this.SendPropertyChanging();
					this._C59 = value;
					this.SendPropertyChanged("C59");
					this.OnC59Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C60", DbType="NVarChar(255)")]
		public string C60
		{
			get
			{
				return this._C60;
			}
			set
			{
				if ((this._C60 != value))
				{
					this.OnC60Changing(value);
					this.SendPropertyChanging();
					this._C60 = value;
					this.SendPropertyChanged("C60");
					this.OnC60Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C61", DbType="NVarChar(255)")]
		public string C61
		{
			get
			{
				return this._C61;
			}
			set
			{
				if ((this._C61 != value))
				{
					this.OnC61Changing(value);
					this.SendPropertyChanging();
					this._C61 = value;
					this.SendPropertyChanged("C61");
					this.OnC61Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C62", DbType="NVarChar(255)")]
		public string C62
		{
			get
			{
				return this._C62;
			}
			set
			{
				if ((this._C62 != value))
				{
					this.OnC62Changing(value);
					this.SendPropertyChanging();
					this._C62 = value;
					this.SendPropertyChanged("C62");
					this.OnC62Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C63", DbType="NVarChar(255)")]
		public string C63
		{
			get
			{
				return this._C63;
			}
			set
			{
				if ((this._C63 != value))
				{
					this.OnC63Changing(value);
					this.SendPropertyChanging();
					this._C63 = value;
					this.SendPropertyChanged("C63");
					this.OnC63Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C64", DbType="NVarChar(255)")]
		public string C64
		{
			get
			{
				return this._C64;
			}
			set
			{
				if ((this._C64 != value))
				{
					this.OnC64Changing(value);
					this.SendPropertyChanging();
					this._C64 = value;
					this.SendPropertyChanged("C64");
					this.OnC64Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C65", DbType="NVarChar(255)")]
		public string C65
		{
			get
			{
				return this._C65;
			}
			set
			{
				if ((this._C65 != value))
				{
					this.OnC65Changing(value);
					this.SendPropertyChanging();
					this._C65 = value;
					this.SendPropertyChanged("C65");
					this.OnC65Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C66", DbType="NVarChar(255)")]
		public string C66
		{
			get
			{
				return this._C66;
			}
			set
			{
				if ((this._C66 != value))
				{
					this.OnC66Changing(value);
					this.SendPropertyChanging();
					this._C66 = value;
					this.SendPropertyChanged("C66");
					this.OnC66Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C67", DbType="NVarChar(255)")]
		public string C67
		{
			get
			{
				return this._C67;
			}
			set
			{
				if ((this._C67 != value))
				{
					this.OnC67Changing(value);
					this.SendPropertyChanging();
					this._C67 = value;
					this.SendPropertyChanged("C67");
					this.OnC67Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C68", DbType="NVarChar(255)")]
		public string C68
		{
			get
			{
				return this._C68;
			}
			set
			{
				if ((this._C68 != value))
				{
					this.OnC68Changing(value);
					this.SendPropertyChanging();
					this._C68 = value;
					this.SendPropertyChanged("C68");
					this.OnC68Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C69", DbType="NVarChar(255)")]
		public string C69
		{
			get
			{
				return this._C69;
			}
			set
			{
				if ((this._C69 != value))
				{
					this.OnC69Changing(value);
					this.SendPropertyChanging();
					this._C69 = value;
					this.SendPropertyChanged("C69");
					this.OnC69Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C70", DbType="NVarChar(255)")]
		public string C70
		{
			get
			{
				return this._C70;
			}
			set
			{
				if ((this._C70 != value))
				{
					this.OnC70Changing(value);
					this.SendPropertyChanging();
					this._C70 = value;
					this.SendPropertyChanged("C70");
					this.OnC70Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C71", DbType="NVarChar(255)")]
		public string C71
		{
			get
			{
				return this._C71;
			}
			set
			{
				if ((this._C71 != value))
				{
					this.OnC71Changing(value);
					this.SendPropertyChanging();
					this._C71 = value;
					this.SendPropertyChanged("C71");
					this.OnC71Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C72", DbType="NVarChar(255)")]
		public string C72
		{
			get
			{
				return this._C72;
			}
			set
			{
				if ((this._C72 != value))
				{
					this.OnC72Changing(value);
					this.SendPropertyChanging();
					this._C72 = value;
					this.SendPropertyChanged("C72");
					this.OnC72Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C73", DbType="NVarChar(255)")]
		public string C73
		{
			get
			{
				return this._C73;
			}
			set
			{
				if ((this._C73 != value))
				{
					this.OnC73Changing(value);
					this.SendPropertyChanging();
					this._C73 = value;
					this.SendPropertyChanged("C73");
					this.OnC73Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C74", DbType="NVarChar(255)")]
		public string C74
		{
			get
			{
				return this._C74;
			}
			set
			{
				if ((this._C74 != value))
				{
					this.OnC74Changing(value);
					this.SendPropertyChanging();
					this._C74 = value;
					this.SendPropertyChanged("C74");
					this.OnC74Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C75", DbType="NVarChar(255)")]
		public string C75
		{
			get
			{
				return this._C75;
			}
			set
			{
				if ((this._C75 != value))
				{
					this.OnC75Changing(value);
					this.SendPropertyChanging();
					this._C75 = value;
					this.SendPropertyChanged("C75");
					this.OnC75Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C76", DbType="NVarChar(255)")]
		public string C76
		{
			get
			{
				return this._C76;
			}
			set
			{
				if ((this._C76 != value))
				{
					this.OnC76Changing(value);
					this.SendPropertyChanging();
					this._C76 = value;
					this.SendPropertyChanged("C76");
					this.OnC76Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C77", DbType="NVarChar(255)")]
		public string C77
		{
			get
			{
				return this._C77;
			}
			set
			{
				if ((this._C77 != value))
				{
					this.OnC77Changing(value);
					this.SendPropertyChanging();
					this._C77 = value;
					this.SendPropertyChanged("C77");
					this.OnC77Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C78", DbType="NVarChar(255)")]
		public string C78
		{
			get
			{
				return this._C78;
			}
			set
			{
				if ((this._C78 != value))
				{
					this.OnC78Changing(value);
					this.SendPropertyChanging();
					this._C78 = value;
					this.SendPropertyChanged("C78");
					this.OnC78Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C79", DbType="NVarChar(255)")]
		public string C79
		{
			get
			{
				return this._C79;
			}
			set
			{
				if ((this._C79 != value))
				{
					this.OnC79Changing(value);
					this.SendPropertyChanging();
					this._C79 = value;
					this.SendPropertyChanged("C79");
					this.OnC79Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C80", DbType="NVarChar(255)")]
		public string C80
		{
			get
			{
				return this._C80;
			}
			set
			{
				if ((this._C80 != value))
				{
					this.OnC80Changing(value);
					this.SendPropertyChanging();
					this._C80 = value;
					this.SendPropertyChanged("C80");
					this.OnC80Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C81", DbType="NVarChar(255)")]
		public string C81
		{
			get
			{
				return this._C81;
			}
			set
			{
				if ((this._C81 != value))
				{
					this.OnC81Changing(value);
					this.SendPropertyChanging();
					this._C81 = value;
					this.SendPropertyChanged("C81");
					this.OnC81Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C82", DbType="NVarChar(255)")]
		public string C82
		{
			get
			{
				return this._C82;
			}
			set
			{
				if ((this._C82 != value))
				{
					this.OnC82Changing(value);
					this.SendPropertyChanging();
					this._C82 = value;
					this.SendPropertyChanged("C82");
					this.OnC82Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C83", DbType="NVarChar(255)")]
		public string C83
		{
			get
			{
				return this._C83;
			}
			set
			{
				if ((this._C83 != value))
				{
					this.OnC83Changing(value);
					this.SendPropertyChanging();
					this._C83 = value;
					this.SendPropertyChanged("C83");
					this.OnC83Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C84", DbType="NVarChar(255)")]
		public string C84
		{
			get
			{
				return this._C84;
			}
			set
			{
				if ((this._C84 != value))
				{
					this.OnC84Changing(value);
					this.SendPropertyChanging();
					this._C84 = value;
					this.SendPropertyChanged("C84");
					this.OnC84Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C85", DbType="NVarChar(255)")]
		public string C85
		{
			get
			{
				return this._C85;
			}
			set
			{
				if ((this._C85 != value))
				{
					this.OnC85Changing(value);
					this.SendPropertyChanging();
					this._C85 = value;
					this.SendPropertyChanged("C85");
					this.OnC85Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C86", DbType="NVarChar(255)")]
		public string C86
		{
			get
			{
				return this._C86;
			}
			set
			{
				if ((this._C86 != value))
				{
					this.OnC86Changing(value);
					this.SendPropertyChanging();
					this._C86 = value;
					this.SendPropertyChanged("C86");
					this.OnC86Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C87", DbType="NVarChar(255)")]
		public string C87
		{
			get
			{
				return this._C87;
			}
			set
			{
				if ((this._C87 != value))
				{
					this.OnC87Changing(value);
					this.SendPropertyChanging();
					this._C87 = value;
					this.SendPropertyChanged("C87");
					this.OnC87Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C88", DbType="NVarChar(255)")]
		public string C88
		{
			get
			{
				return this._C88;
			}
			set
			{
				if ((this._C88 != value))
				{
					this.OnC88Changing(value);
					this.SendPropertyChanging();
					this._C88 = value;
					this.SendPropertyChanged("C88");
					this.OnC88Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C89", DbType="NVarChar(255)")]
		public string C89
		{
			get
			{
				return this._C89;
			}
			set
			{
				if ((this._C89 != value))
				{
					this.OnC89Changing(value);
					this.SendPropertyChanging();
					this._C89 = value;
					this.SendPropertyChanged("C89");
					this.OnC89Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C90", DbType="NVarChar(255)")]
		public string C90
		{
			get
			{
				return this._C90;
			}
			set
			{
				if ((this._C90 != value))
				{
					this.OnC90Changing(value);
					this.SendPropertyChanging();
					this._C90 = value;
					this.SendPropertyChanged("C90");
					this.OnC90Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C91", DbType="NVarChar(255)")]
		public string C91
		{
			get
			{
				return this._C91;
			}
			set
			{
				if ((this._C91 != value))
				{
					this.OnC91Changing(value);
					this.SendPropertyChanging();
					this._C91 = value;
					this.SendPropertyChanged("C91");
					this.OnC91Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C92", DbType="NVarChar(255)")]
		public string C92
		{
			get
			{
				return this._C92;
			}
			set
			{
				if ((this._C92 != value))
				{
					this.OnC92Changing(value);
					this.SendPropertyChanging();
					this._C92 = value;
					this.SendPropertyChanged("C92");
					this.OnC92Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C93", DbType="NVarChar(255)")]
		public string C93
		{
			get
			{
				return this._C93;
			}
			set
			{
				if ((this._C93 != value))
				{
					this.OnC93Changing(value);
					this.SendPropertyChanging();
					this._C93 = value;
					this.SendPropertyChanged("C93");
					this.OnC93Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C94", DbType="NVarChar(255)")]
		public string C94
		{
			get
			{
				return this._C94;
			}
			set
			{
				if ((this._C94 != value))
				{
					this.OnC94Changing(value);
					this.SendPropertyChanging();
					this._C94 = value;
					this.SendPropertyChanged("C94");
					this.OnC94Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C95", DbType="NVarChar(255)")]
		public string C95
		{
			get
			{
				return this._C95;
			}
			set
			{
				if ((this._C95 != value))
				{
					this.OnC95Changing(value);
					this.SendPropertyChanging();
					this._C95 = value;
					this.SendPropertyChanged("C95");
					this.OnC95Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C96", DbType="NVarChar(255)")]
		public string C96
		{
			get
			{
				return this._C96;
			}
			set
			{
				if ((this._C96 != value))
				{
					this.OnC96Changing(value);
					this.SendPropertyChanging();
					this._C96 = value;
					this.SendPropertyChanged("C96");
					this.OnC96Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C97", DbType="NVarChar(255)")]
		public string C97
		{
			get
			{
				return this._C97;
			}
			set
			{
				if ((this._C97 != value))
				{
					this.OnC97Changing(value);
					this.SendPropertyChanging();
					this._C97 = value;
					this.SendPropertyChanged("C97");
					this.OnC97Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C98", DbType="NVarChar(255)")]
		public string C98
		{
			get
			{
				return this._C98;
			}
			set
			{
				if ((this._C98 != value))
				{
					this.OnC98Changing(value);
					this.SendPropertyChanging();
					this._C98 = value;
					this.SendPropertyChanged("C98");
					this.OnC98Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C99", DbType="NVarChar(255)")]
		public string C99
		{
			get
			{
				return this._C99;
			}
			set
			{
				if ((this._C99 != value))
				{
					this.OnC99Changing(value);
					this.SendPropertyChanging();
					this._C99 = value;
					this.SendPropertyChanged("C99");
					this.OnC99Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditUser", DbType="NVarChar(20)")]
		public string EditUser
		{
			get
			{
				return this._EditUser;
			}
			set
			{
				if ((this._EditUser != value))
				{
					this.OnEditUserChanging(value);
					this.SendPropertyChanging();
					this._EditUser = value;
					this.SendPropertyChanged("EditUser");
					this.OnEditUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EditDate
		{
			get
			{
				return this._EditDate;
			}
			set
			{
				if ((this._EditDate != value))
				{
					this.OnEditDateChanging(value);
					this.SendPropertyChanging();
					this._EditDate = value;
					this.SendPropertyChanged("EditDate");
					this.OnEditDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueNo", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int UniqueNo
		{
			get
			{
				return this._UniqueNo;
			}
			set
			{
				if ((this._UniqueNo != value))
				{
					this.OnUniqueNoChanging(value);
					this.SendPropertyChanging();
					this._UniqueNo = value;
					this.SendPropertyChanged("UniqueNo");
					this.OnUniqueNoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
