/*
 * Builds a tree of weight groups from the POST table of a weight database chosen from the current
 * database name, and caches it until Clear is called. GetWdb picks the database: SWSystem filtered
 * by a system ID when it exists, else a fixed table keyed by the name prefix. Each row becomes a
 * node whose Tag holds its parent ID; the nodes are sorted by name and linked to parents found by
 * binary search.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;
using System.Collections.Generic;

namespace SmartImport.Meta
{
    public static class WeightHierarchyReader
    {

        /// <summary>
        /// Cached result of BuildWgtGrpTree; a null result from an unknown prefix is not kept, so
        /// it is rebuilt on the next call.
        /// </summary>
        private static TreeNode _wgtGrpTree = null;

        /* Weight group prefix and corresponding database mapping */
        static Dictionary<string, string> WgtGrpPrefixMapping;

        /// <summary>
        /// Set by GetWdb when SWSystem exists; BuildWgtGrpTree then filters POST rows by SystemID.
        /// </summary>
        public static bool FilterBySystemID = false;
        public static string SystemID = "";

        public static TreeNode WgtGrpTree(ImportForm form)
        {
            if (_wgtGrpTree == null)
            {
                _wgtGrpTree = BuildWgtGrpTree(form);
            }

            return _wgtGrpTree;
        }

        public static void Clear()
        {
            _wgtGrpTree = null;
        }

        public static string GetWdb(ImportForm form)
        {
            // Prefix is the text before the first underscore, e.g. SW04_Ship gives SW04, which
            // maps to wdb_SwbsSys when no SWSystem database exists.
            var prefix = ImportForm.sDbName.Split('_')[0];
            if (ShipWeightDatabase.CheckDatabaseExists(("SWSystem")))
            {
                FilterBySystemID = true;
                SystemID = ShipWeightDatabase.GetSystemID(prefix);
                // A missing system ID falls back to ShipWeight after telling the user.
                if (String.IsNullOrEmpty(SystemID))
                {
                    MessageBox.Show(@"Invalid system id, using default " + Util.ProgramName + @" id");
                    SystemID = "ShipWeight";
                }
                return "SWSystem";
            }

            WgtGrpPrefixMapping = new Dictionary<string, string>
            {
                { "SW00", "wdb_WeightDB" },
                { "SW01", "wdb_RigSys"   },
                { "SW02", "wdb_PBSSys"   },
                { "SW03", "wdb_MaradSys" },
                { "SW04", "wdb_SwbsSys"  },
                { "SW05", "wdb_IMPSys"   },
                { "SW06", "wdb_NGNNC1" },
                { "SW07", "wdb_NGNNC2"   },
                { "SW08", "wdb_NGNNS1"   },
                { "SW09", "wdb_NGNNS2"   },
                { "SW10", "wdb_NGNNS3" },
            };

            // Unknown prefixes give null, which makes BuildWgtGrpTree return null.
            if (!WgtGrpPrefixMapping.ContainsKey(prefix)) return null;
            var wdb = WgtGrpPrefixMapping[prefix];
            return wdb;
        }

        public static TreeNode BuildWgtGrpTree(ImportForm form)
        {
            var wdb = GetWdb(form);
            if (wdb == null) return null;


            // Uses SQL login credentials when UseSQLUser is set, else Windows authentication, with
            // a 300 second connect timeout.
            var connectionString = ShipWeightDatabase.UseSQLUser
                ? "Database=" +
                  wdb + ";Server=" + ImportForm.sServer + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300"
                : "Database=" + wdb + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300";


            var conn = new SqlConnection(connectionString);

            SqlCommand cmd;
            if (!FilterBySystemID)
            {
                cmd = new SqlCommand("SELECT * FROM dbo.POST");
                cmd.Connection = conn;
            }
            else
            {
                cmd = new SqlCommand("SELECT * FROM dbo.POST WHERE SystemID=@SystemID");
                cmd.Parameters.AddWithValue("@SystemID", SystemID ?? "");
                cmd.Connection = conn;
            }

            conn.Open();
            var reader = cmd.ExecuteReader();
            var wgtIdx = reader.GetOrdinal("sPostID");
            var nameIdx = reader.GetOrdinal("sPostName");
            var overIdx = reader.GetOrdinal("sPostOver");
            var parsingList = new ArrayList();
            while (reader.Read())
            {

                // Rows without a weight group ID are skipped; Tag keeps the parent ID, empty when
                // that column is null.
                if (!reader.IsDBNull(wgtIdx))
                {
                    var node = new TreeNode
                    {
                        Name = reader.GetString(wgtIdx),
                        Text = $@"{reader.GetString(wgtIdx)} - {reader.GetString(nameIdx)}",
                        Tag = reader.IsDBNull(overIdx) ? "" : reader.GetString(overIdx)
                    };
                    parsingList.Add(node);
                }
            }

            // The rows come in no set order, and BuildTree finds each parent by binary search, so
            // they are sorted by weight group first, compared as the search compares them.
            parsingList = new ArrayList(parsingList.Cast<TreeNode>().OrderBy(n => n.Name, StringComparer.CurrentCulture).ToArray());
            return BuildTree(parsingList);
        }

        private static TreeNode BuildTree(ArrayList parsingList)
        {
            TreeNode root = null;

            for (var i = 0; i < parsingList.Count; i++)
            {
                var node = (TreeNode)parsingList[i];

                /* Root node */
                if (node.Tag == null || (string)node.Tag == "")
                {
                    // A node with no parent becomes the root; if several have none, the last in
                    // sorted order is returned and the earlier ones stay out of the tree.
                    root = node;
                }
                else
                {

                    /* Find parent node */
                    var parentIdx = BinarySearchParsingList((string)node.Tag, parsingList);

                    /* Found a parent node, add to parent nodes Nodes collection and clear tag */
                    if (parentIdx < 0) continue;
                    // A node whose parent ID is not in the list stays out of the tree.
                    var parent = (TreeNode)parsingList[parentIdx];
                    node.Tag = "Clear";
                    parent.Nodes.Add(node);
                }
            }

            return root;
        }

        private static int BinarySearchParsingList(string value, ArrayList parsingList)
        {
            // Lower-bound search: narrows to the first node whose name is not less than value,
            // then returns that index only on an exact match. Example: names A, B, C and value B:
            // middle 1 sets right to 1, middle 0 sets left to 1, and index 1 is returned.
            var left = 0;
            var right = parsingList.Count - 1;

            while (left < right)
            {
                var middle = (left + right) / 2;
                var node = (TreeNode)parsingList[middle];
                if (string.Compare(node.Name, value) < 0)
                {
                    left = middle + 1;
                }
                else
                {
                    right = middle;
                }
            }

            var result = (TreeNode)parsingList[left];
            return left < parsingList.Count && result.Name == value ? left : -1;
        }
    }
}
