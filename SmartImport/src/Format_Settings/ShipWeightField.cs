/*
 * Pairs a database column name with its display title. ToString returns the title, so list
 * controls that show items through ToString display the title.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using SmartImport.Meta;

namespace SmartImport.Format_Settings
{
    public class ShipWeightField
    {
        public string DatabaseFieldName { get; set; }
        public string ShipWeightTitle { get; set; }

        public ShipWeightField(string databaseFieldName, string shipWeightTitle)
        {
            DatabaseFieldName = databaseFieldName;
            ShipWeightTitle = shipWeightTitle;
        }

        public override string ToString()
        {
            return ShipWeightTitle;
        }
    }
}
