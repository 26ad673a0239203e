namespace WindowsFormsApp1.ShipWeight
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The LINQ to SQL context of a project database. ShipWeightService replaces the Data Source and
	/// Initial Catalog of the default connection string and keeps the other settings.
	/// </summary>
	public partial class ShipWeightDataContext : System.Data.Linq.DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();

		public ShipWeightDataContext() :
				base("Data Source=.;Initial Catalog=SW00_ProjectDB;User ID=ShipWeight User;Password=", mappingSource)
		{
		}

		public Table<ReportRevision> ReportRevisions
		{
			get
			{
				return this.GetTable<ReportRevision>();
			}
		}

		public Table<ITEM> ITEMs
		{
			get
			{
				return this.GetTable<ITEM>();
			}
		}

		public Table<CODE> CODEs
		{
			get
			{
				return this.GetTable<CODE>();
			}
		}
	}
}
