/*
 * Reads a weight breakdown hierarchy from the POST table of a separate database, whose name comes
 * from WeightHierarchyReader.GetWdb, into a list of WgtGrpInfo records. ExportToXML loads that
 * list and tells the user when it is null or empty. GetWgtGrpTable builds its own connection
 * string from the server named on the import form. It uses either an SQL login or Windows
 * integrated security, and can restrict the rows to one SystemID.
 */
using SmartImport.Forms;
using SmartImport.Meta;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SmartImport.Exporters
{
    public static class WBSExporter
    {
        public static void ExportToXML(ImportForm form)
        {
            var wgtGrpInfoTable = GetWgtGrpTable(form);
            if (wgtGrpInfoTable == null || !wgtGrpInfoTable.Any())
            {
                MessageBox.Show("Unable to read work breakdown structure from database.");
                return;
            }
        }
        static void WriteWBSToXML(List<WgtGrpInfo> wgtGrpInfoTable, System.Xml.XmlWriter writer)
        {
        }

        /// <summary>
        /// Returns null when no database name is available. Otherwise it returns one record per
        /// POST row that has a non-null sPostID, which may be an empty list.
        /// </summary>
        public static List<WgtGrpInfo> GetWgtGrpTable(ImportForm form)
        {
            string sWDB = WeightHierarchyReader.GetWdb(form);

            if (sWDB == null)
            {
                return null;
            }

            List<WgtGrpInfo> wgtGrpInfoTable = new List<WgtGrpInfo>();

            // Uses the stored SQL user and password when UseSQLUser is set, and Integrated
            // Security otherwise; both allow 300 seconds to connect.
            string ConStr = ShipWeightDatabase.UseSQLUser ? 
                    @"Encrypt=False;Database=" + sWDB + ";Server=" + ImportForm.sServer + ";" +
                    @"User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";" +
                    @"Connect Timeout=300" :
                    @"Database=" + sWDB + ";" +
                    @"Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300";


            SqlConnection conn = new SqlConnection(ConStr);

            SqlCommand cmd;
            if (!WeightHierarchyReader.FilterBySystemID)
            {
                cmd = new SqlCommand("SELECT * FROM dbo.POST");
                cmd.Connection = conn;
            }
            else
            {
                // SystemID is formatted as text and its single quotes are doubled before it goes
                // into the literal.
                cmd = new SqlCommand(string.Format(@"SELECT * FROM dbo.POST WHERE SystemID='{0}'", $"{WeightHierarchyReader.SystemID}".Replace("'", "''")));
                cmd.Connection = conn;
            }
            // The using statements dispose the connection and the command even if Open or the
            // reader throws; exceptions are not caught here.
            using (conn)
            using (cmd)
            {
                conn.Open();
                using (SqlDataReader sqlData = cmd.ExecuteReader())
                {
                    // GetOrdinal throws if a column is missing, so POST must have all five of
                    // these columns.
                    int postIdIndex = sqlData.GetOrdinal("sPostID");
                    int postNameIndex = sqlData.GetOrdinal("sPostName");
                    int postOverIndex = sqlData.GetOrdinal("sPostOver");
                    int sortIndex = sqlData.GetOrdinal("sSortOver");
                    int iconIndex = sqlData.GetOrdinal("sIcon");

                    while (sqlData.Read())
                    {
                        // Rows without an sPostID are skipped, and null values in the other
                        // columns become empty strings.
                        if (!sqlData.IsDBNull(postIdIndex))
                        {
                            WgtGrpInfo wgtGrpInfo = new WgtGrpInfo()
                            {
                                sPostID = sqlData.GetString(postIdIndex) == null ? "" : sqlData.GetString(postIdIndex),
                                sPostName = sqlData.IsDBNull(postNameIndex) ? "" : sqlData.GetString(postNameIndex),
                                sPostOver = sqlData.IsDBNull(postOverIndex) ? "" : sqlData.GetString(postOverIndex),
                                sSort = sqlData.IsDBNull(sortIndex) ? "" : sqlData.GetString(sortIndex),
                                sIcon = sqlData.IsDBNull(iconIndex) ? "" : sqlData.GetString(iconIndex)
                            };
                            wgtGrpInfoTable.Add(wgtGrpInfo);
                        }
                    }
                }
            }
            return wgtGrpInfoTable;
        }


        /// <summary>
        /// Holds one POST row; sSort is filled from the sSortOver column.
        /// </summary>
        public class WgtGrpInfo
        {
            public string sPostID;
            public string sPostName;
            public string sPostOver;
            public string sSort;
            public string sIcon;
        }
    }
}
