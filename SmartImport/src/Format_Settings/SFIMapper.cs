/*
 * Loads a two-way, case-insensitive mapping between SFI codes and weight group post IDs from the
 * SFI_POST table on first use, then answers lookups from it. GetWeightGroup and GetSFI each start
 * the load when their dictionary is null, upper-case their argument and return null when it is
 * absent. Both dictionaries are created before the query runs, so after a failed load they stay
 * empty rather than null, and the table is not read again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;
using SmartImport.Meta;

namespace SmartImport.Format_Settings
{
    public static class SFIMapper
    {
        static bool mappedSFI = false;
        static Dictionary<string, string> WeightGroupFromSFI;
        static Dictionary<string, string> SFIFromWeightGroup;

        public static string GetWeightGroup(string SFI)
        {
            if (WeightGroupFromSFI == null)
            {
                GenerateMapping_new();
            }

            // Keys were stored upper-cased, so the argument is upper-cased to match. A null
            // argument throws here.
            SFI = SFI.ToUpper();

            if (WeightGroupFromSFI.ContainsKey(SFI))
            {
                return WeightGroupFromSFI[SFI];
            }
            return null;
        }

        public static string GetSFI(string WeightGroup)
        {
            if (SFIFromWeightGroup == null)
            {
                GenerateMapping_new();
            }

            WeightGroup = WeightGroup.ToUpper();

            if (SFIFromWeightGroup.ContainsKey(WeightGroup))
            {
                return SFIFromWeightGroup[WeightGroup];
            }
            return null;
        }

        /// <summary>
        /// Reads the SFI_POST rows, filtered by system when a SystemID is set, into both
        /// dictionaries. Each row is keyed by its upper-cased code and stores the other column as
        /// read. The first row for a key wins: rows ("1a","P1") then ("1A","P2") give
        /// WeightGroupFromSFI["1A"] = "P1", while SFIFromWeightGroup gets "P1" -&gt; "1a" and "P2"
        /// -&gt; "1A".
        /// </summary>
        static void GenerateMapping_new()
        {
            WeightGroupFromSFI = new Dictionary<string, string>();
            SFIFromWeightGroup = new Dictionary<string, string>();

            SqlConnection cn = null;
            try
            {
                // With a SQL login, the system database is used. Otherwise the form's database
                // name is used with Windows integrated security. Both wait up to 100 seconds to
                // connect.
                using (cn = new SqlConnection(
                    ShipWeightDatabase.UseSQLUser ?
                    "Database=" + ShipWeightDatabase.SystemDatabase + ";Server=" + ImportForm.sServer + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=100;" :
                    "Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=100"))
                {
                    using (SqlCommand cmd = new SqlCommand(WeightHierarchyReader.SystemID == "" ?
                        "SELECT sSFINo, sPostID FROM SFI_POST" :
                        "SELECT sSFINo, sPostID FROM SFI_POST WHERE SystemID = @SystemID", cn))
                    {
                        // This is the same test that chose the query text above, so the parameter
                        // is bound only when the WHERE clause names it.
                        if (WeightHierarchyReader.SystemID != "")
                        {
                            cmd.Parameters.AddWithValue("@SystemID", Convert.ToString((object)ShipWeightDatabase.SystemID));
                        }
                        cn.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.HasRows)
                        {
                            int SFI_Ord = dr.GetOrdinal("sSFINo");
                            int WeightGroup_Ord = dr.GetOrdinal("sPostID");

                            while (dr.Read())
                            {
                                string SFI = dr.GetString(SFI_Ord);
                                string WeightGroup = dr.GetString(WeightGroup_Ord);

                                if (SFI != null)
                                {
                                    string upperSFI = SFI.ToUpper();
                                    if (!WeightGroupFromSFI.ContainsKey(upperSFI))
                                    {
                                        WeightGroupFromSFI.Add(upperSFI, WeightGroup);
                                    }
                                }
                                if (WeightGroup != null)
                                {
                                    string upperWeightGroup = WeightGroup.ToUpper();
                                    if (!SFIFromWeightGroup.ContainsKey(upperWeightGroup))
                                    {
                                        SFIFromWeightGroup.Add(upperWeightGroup, SFI);
                                    }
                                }
                            }
                        }
                        dr.Close();
                        cn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from connecting through reading, is logged and shown to the user.
                // The dictionaries keep whatever rows were added before the error.
                if (cn != null)
                {
                    cn.Close();
                }

                string message = "Failed to open SFI mapping." + Environment.NewLine + ex.Message;
                GUIOutput.Log(message, true);
                MessageBox.Show(message, "GenerateMapping.");
            }
            finally
            {
                // Runs after success and failure alike, restoring the default cursor.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
