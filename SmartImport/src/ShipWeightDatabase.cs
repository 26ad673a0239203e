using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SmartImport.Database;
using SmartImport.Forms;
using SmartImport.Meta;

namespace SmartImport
{
    /// <summary>
    /// The weight database as the import sees it: connection strings of the project, log and system
    /// databases, the item keys, and the project's titles, code types, codes, variables and rights.
    /// Tables read besides ITEM, CODE, CODETYPE, SHIP and POST: VARIABLE (ProjectID, Variable,
    /// Value), USERRIGHTS (UserID and one bit per right), IMPORTSETTINGS (ProjectID, Profile,
    /// Setting, Value) and, in the system database, SYSTEMS (sDbPrefix, SystemID).
    /// </summary>
    public static class ShipWeightDatabase
    {
        /// <summary>
        /// An item found more than once; see ItemsOrderedByPolarisDuplicateKey.
        /// </summary>
        public class CItem
        {
            public string WgtGrp;
            public string ItemNo;
        }

        public static bool UseSQLUser = false;
        public static string SQLUserId = "";
        public static string SQLPassword = "";

        /// <summary>
        /// Name of the database holding the weight groups (POST).
        /// </summary>
        public static string SystemDatabase = "";

        /// <summary>
        /// The system whose weight groups the system database filters by.
        /// </summary>
        public static string SystemID
        {
            get { return WeightHierarchyReader.SystemID; }
        }

        public static string ConnStr
        {
            get { return MakeConnStr(ImportForm.sDbName); }
        }

        /// <summary>
        /// The log database of a project database is named after it with "_Log" appended.
        /// </summary>
        public static string LogConnStr
        {
            get { return MakeConnStr(ImportForm.sDbName + "_Log"); }
        }

        public static string SWSystemConnStr
        {
            get { return MakeConnStr(SystemDatabase); }
        }

        /// <summary>
        /// Fields that identify an item of the project, ProjectID first.
        /// </summary>
        public static List<string> KeyFields = new List<string> { "ProjectID", "WgtGrp", "ItemNo" };

        /// <summary>
        /// Per project: the code fields with a default value, and that value.
        /// </summary>
        public static Dictionary<string, List<Tuple<string, string>>> DefaultCodeIDs = new Dictionary<string, List<Tuple<string, string>>>();

        /// <summary>
        /// Next UniqueNo for a new playground item; the import counts it down.
        /// </summary>
        public static int FirstAvailableUniqueNoInPlayground = -1;

        private static HashSet<string> _knownProjects = new HashSet<string>();

        public static string MakeConnStr(string database)
        {
            return UseSQLUser
                ? "Database=" + database + ";Server=" + ImportForm.sServer + ";User id=" + SQLUserId + ";Password=" + SQLPassword + ";Connect Timeout=300"
                : "Database=" + database + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300";
        }

        /// <summary>
        /// Sets the item keys from the "only ItemNo as key" option and reads the default codes of
        /// the project.
        /// </summary>
        public static void InitDataBase(ImportForm form)
        {
            KeyFields = form.itemNoAsKeyCheckBox.Checked
                ? new List<string> { "ProjectID", "ItemNo" }
                : new List<string> { "ProjectID", "WgtGrp", "ItemNo" };

            DefaultCodeIDs = new Dictionary<string, List<Tuple<string, string>>>();
            List<Tuple<string, string>> defaults = new List<Tuple<string, string>>();
            Read(ConnStr, "SELECT CodeType, DefaultCodeID FROM CODETYPE WHERE ProjectID = @ProjectID", reader =>
            {
                if (!reader.IsDBNull(1) && reader.GetString(1) != "")
                    defaults.Add(Tuple.Create(reader.GetString(0), reader.GetString(1)));
            }, "@ProjectID", ImportForm.sProName);
            DefaultCodeIDs[ImportForm.sProName ?? ""] = defaults;
        }

        /// <summary>
        /// The key values joined without separator.
        /// </summary>
        public static string MakeKey(DataRow row, List<string> keyFields)
        {
            return string.Concat(keyFields.Select(k => Convert.ToString(row[k])));
        }

        public static string MakeKey(Dictionary<string, object> data, List<string> keyFields)
        {
            return string.Concat(keyFields.Select(k => data.ContainsKey(k) ? Convert.ToString(data[k]) : ""));
        }

        public static bool CheckDatabaseExists(string database)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(MakeConnStr(database)))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// The system of a database prefix such as "SW04"; null when the system database has none.
        /// </summary>
        public static string GetSystemID(string dbPrefix)
        {
            string systemID = null;
            Read(MakeConnStr("SWSystem"), "SELECT SystemID FROM SYSTEMS WHERE sDbPrefix = @Prefix",
                reader => systemID = reader.GetString(0), "@Prefix", dbPrefix);
            return systemID;
        }

        /// <summary>
        /// Code field ("C01") to its title, for the code types that have one.
        /// </summary>
        public static Dictionary<string, string> GetCodeTitles()
        {
            Dictionary<string, string> titles = new Dictionary<string, string>();
            Read(ConnStr, "SELECT CodeType, Title FROM CODETYPE WHERE ProjectID = @ProjectID", reader =>
            {
                if (!reader.IsDBNull(1) && reader.GetString(1) != "")
                    titles[reader.GetString(0)] = reader.GetString(1);
            }, "@ProjectID", ImportForm.sProName);
            return titles;
        }

        /// <summary>
        /// The project's titles of the quantity, weight and CG fields (Qty1Title, WeightTitle,
        /// LCGMinTitle...), kept among its variables.
        /// </summary>
        public static Dictionary<string, string> GetFieldTitles()
        {
            return GetVariables().Where(v => v.Key.EndsWith("Title")).ToDictionary(v => v.Key, v => v.Value);
        }

        public static Dictionary<string, string> GetVariables()
        {
            Dictionary<string, string> variables = new Dictionary<string, string>();
            Read(ConnStr, "SELECT Variable, Value FROM VARIABLE WHERE ProjectID = @ProjectID",
                reader => variables[reader.GetString(0)] = reader.IsDBNull(1) ? "" : reader.GetString(1),
                "@ProjectID", ImportForm.sProName);
            return variables;
        }

        /// <summary>
        /// The project's frame spacing (variable FrameString), as FrameCalculatorFactory reads it.
        /// </summary>
        public static string GetFrameString()
        {
            return GetVariables().TryGetValue("FrameString", out string frames) ? frames : "";
        }

        /// <summary>
        /// Title of a database field: the code title of a code field, the project's field title of
        /// the others, else the field name.
        /// </summary>
        public static string LookupField_new(string field)
        {
            if (FormatField.IsCodeField(field))
                return GetCodeTitles().TryGetValue(field, out string title) ? title : field;
            return FormatField.FieldTitle(field, GetFieldTitles());
        }

        public static Dictionary<string, ProjectCodeType> GetProjectCodeTypes(out string err)
        {
            Dictionary<string, ProjectCodeType> codeTypes = new Dictionary<string, ProjectCodeType>();
            err = Read(ConnStr, "SELECT * FROM CODETYPE WHERE ProjectID = @ProjectID", reader =>
            {
                ProjectCodeType ct = new ProjectCodeType();
                ct.CodeType = Text(reader, "CodeType", ct.CodeType);
                ct.Title = Text(reader, "Title", ct.Title);
                ct.Description = Text(reader, "Description", ct.Description);
                ct.FieldSize = reader["FieldSize"] is DBNull ? (int?)null : Convert.ToInt32(reader["FieldSize"]);
                ct.Calculate = Text(reader, "Calculate", ct.Calculate);
                ct.Tab = Text(reader, "Tab", ct.Tab);
                ct.Format = Text(reader, "Format", ct.Format);
                ct.FieldType = Text(reader, "FieldType", ct.FieldType);
                ct.Mandatory = Text(reader, "Mandatory", ct.Mandatory);
                ct.DefaultCodeID = Text(reader, "DefaultCodeID", ct.DefaultCodeID);
                ct.AutoSum = Text(reader, "AutoSum", ct.AutoSum);
                ct.SystemCodeVariable = Text(reader, "SystemCodeVariable", ct.SystemCodeVariable);
                codeTypes[ct.CodeType] = ct;
            }, "@ProjectID", ImportForm.sProName);
            return codeTypes;
        }

        public static Dictionary<string, List<ProjectCode>> GetProjectCodes(out string err)
        {
            Dictionary<string, List<ProjectCode>> codes = new Dictionary<string, List<ProjectCode>>();
            err = Read(ConnStr, "SELECT * FROM CODE WHERE ProjectID = @ProjectID ORDER BY CodeType, CodeID", reader =>
            {
                ProjectCode pc = new ProjectCode();
                pc.CodeType = Text(reader, "CodeType", pc.CodeType);
                pc.CodeID = Text(reader, "CodeID", pc.CodeID);
                pc.Description = Text(reader, "Description", pc.Description);
                pc.CodeOver = Text(reader, "CodeOver", pc.CodeOver);
                pc.Factor = Number(reader, "Factor");
                pc.Start = Number(reader, "Start");
                pc.Stop = Number(reader, "Stop");
                pc.UnitWeight = Number(reader, "UnitWeight");
                pc.VCG_min = Number(reader, "VCG_min");
                pc.VCG_max = Number(reader, "VCG_max");
                pc.LCG_min = Number(reader, "LCG_min");
                pc.LCG_max = Number(reader, "LCG_max");
                pc.TCG_min = Number(reader, "TCG_min");
                pc.TCG_max = Number(reader, "TCG_max");
                if (!codes.ContainsKey(pc.CodeType))
                    codes.Add(pc.CodeType, new List<ProjectCode>());
                codes[pc.CodeType].Add(pc);
            }, "@ProjectID", ImportForm.sProName);
            return codes;
        }

        /// <summary>
        /// Adds a code value to the code list of its code type, in the database and in
        /// ImportForm.ProjectCodes, so that later rows find it.
        /// </summary>
        public static void InsertCodeIDIntoCodeTable(ProjectCode pc, ref FormatError ferror)
        {
            string err = Execute(ConnStr, "INSERT INTO CODE (ProjectID, CodeType, CodeID, Description) VALUES (@ProjectID, @CodeType, @CodeID, @Description)",
                "@ProjectID", ImportForm.sProName, "@CodeType", pc.CodeType, "@CodeID", pc.CodeID, "@Description", pc.Description);
            if (err != null)
            {
                ferror.SetError(FormatError.ErrorType.INSERTCODEID);
                ferror.Field = pc.CodeType;
                ferror.Value = pc.CodeID;
                return;
            }
            if (!ImportForm.ProjectCodes.ContainsKey(pc.CodeType))
                ImportForm.ProjectCodes.Add(pc.CodeType, new List<ProjectCode>());
            ImportForm.ProjectCodes[pc.CodeType].Add(pc);
        }

        /// <summary>
        /// Whether the item is already in the table, by the item keys.
        /// </summary>
        public static bool IsDuplicate(string table, string wgtGrp, string itemNo)
        {
            int count = 0;
            Read(ConnStr, "SELECT COUNT(*) FROM " + table + " WHERE " + KeyCondition(),
                reader => count = Convert.ToInt32(reader[0]), KeyParameters(ImportForm.sProName, wgtGrp, itemNo));
            return count > 0;
        }

        /// <summary>
        /// Fills the given weight fields of an edited item from its stored row, where that row has
        /// them.
        /// </summary>
        public static void SetWeightValues(List<string> fields, ref Dictionary<string, object> data, string table)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            Read(ConnStr, "SELECT " + string.Join(", ", fields.Select(f => "[" + f + "]")) + " FROM " + table + " WHERE " + KeyCondition(), reader =>
            {
                foreach (string field in fields)
                    if (!(reader[field] is DBNull))
                        values[field] = reader[field];
            }, KeyParameters(data["ProjectID"], data.ContainsKey("WgtGrp") ? data["WgtGrp"] : "", data["ItemNo"]));
            foreach (KeyValuePair<string, object> value in values)
                data[value.Key] = value.Value;
        }

        /// <summary>
        /// Total weight of the project's items in the table, their moments about the origin and
        /// their centre of gravity. False when the database can't be read.
        /// </summary>
        public static bool CalcData(string table, out decimal weight, out decimal momX, out decimal momY, out decimal momZ,
            out decimal lcg, out decimal tcg, out decimal vcg)
        {
            decimal w = 0, mx = 0, my = 0, mz = 0;
            string err = Read(ConnStr, "SELECT SUM(Weight), SUM(Weight * LCG), SUM(Weight * TCG), SUM(Weight * VCG) FROM " + table + " WHERE ProjectID = @ProjectID", reader =>
            {
                w = reader.IsDBNull(0) ? 0 : Convert.ToDecimal(reader[0]);
                mx = reader.IsDBNull(1) ? 0 : Convert.ToDecimal(reader[1]);
                my = reader.IsDBNull(2) ? 0 : Convert.ToDecimal(reader[2]);
                mz = reader.IsDBNull(3) ? 0 : Convert.ToDecimal(reader[3]);
            }, "@ProjectID", ImportForm.sProName);
            weight = w;
            momX = mx;
            momY = my;
            momZ = mz;
            lcg = w == 0 ? 0 : mx / w;
            tcg = w == 0 ? 0 : my / w;
            vcg = w == 0 ? 0 : mz / w;
            return err == null;
        }

        /// <summary>
        /// Playground items get UniqueNos below those already in ITEM_TEMP, and below 0.
        /// </summary>
        public static int GetFirstAvailableUniqueNoInPlayground()
        {
            int lowest = 0;
            Read(ConnStr, "SELECT MIN(UniqueNo) FROM ITEM_TEMP", reader =>
            {
                if (!reader.IsDBNull(0)) lowest = Math.Min(lowest, Convert.ToInt32(reader[0]));
            });
            return lowest - 1;
        }

        /// <summary>
        /// Items with the same description and centre of gravity, by that key: each list holds the
        /// items after the first (ordered by weight group and item number). Items already in the
        /// temporary weight group are left out.
        /// </summary>
        public static Dictionary<string, List<CItem>> ItemsOrderedByPolarisDuplicateKey(string table)
        {
            Dictionary<string, List<CItem>> duplicates = new Dictionary<string, List<CItem>>();
            HashSet<string> seen = new HashSet<string>();
            Read(ConnStr, "SELECT WgtGrp, ItemNo, Description, LCG, TCG, VCG FROM " + table
                + " WHERE ProjectID = @ProjectID AND WgtGrp <> @TempField ORDER BY WgtGrp, ItemNo", reader =>
            {
                string key = string.Join("|", Convert.ToString(reader["Description"]), Convert.ToString(reader["LCG"]),
                    Convert.ToString(reader["TCG"]), Convert.ToString(reader["VCG"]));
                if (seen.Add(key)) return;
                if (!duplicates.ContainsKey(key))
                    duplicates.Add(key, new List<CItem>());
                duplicates[key].Add(new CItem { WgtGrp = reader.GetString(0), ItemNo = reader.GetString(1) });
            }, "@ProjectID", ImportForm.sProName, "@TempField", FormatField.TempField ?? "");
            return duplicates;
        }

        /// <summary>
        /// Adds a project (SHIP row) for a project ID the import brings, once per run.
        /// </summary>
        public static void MakeSureProjectExists(string projectId)
        {
            if (_knownProjects.Contains(projectId)) return;
            int count = 0;
            string err = Read(ConnStr, "SELECT COUNT(*) FROM SHIP WHERE ProjectID = @ProjectID",
                reader => count = Convert.ToInt32(reader[0]), "@ProjectID", projectId);
            if (err == null && count == 0)
                err = Execute(ConnStr, "INSERT INTO SHIP (ProjectID) VALUES (@ProjectID)", "@ProjectID", projectId);
            if (err == null)
                _knownProjects.Add(projectId);
        }

        /// <summary>
        /// Adds a weight group (assembly) to the system database unless it is there. Its parent is
        /// the longest weight group whose ID begins its own.
        /// </summary>
        public static void WriteNewAssembly(string assembly, string description, ref FormatError ferror)
        {
            ArrayList posts = Util.GetPosts_new(ImportForm.Instance, false);
            if (string.IsNullOrEmpty(assembly) || posts.Contains(assembly)) return;

            string parent = posts.Cast<string>().Where(p => p.Length < assembly.Length && assembly.StartsWith(p))
                .OrderByDescending(p => p.Length).FirstOrDefault();
            string err = Execute(SWSystemConnStr, "INSERT INTO POST (sPostID, sPostName, sPostOver, SystemID) VALUES (@PostID, @PostName, @PostOver, @SystemID)",
                "@PostID", assembly, "@PostName", description ?? "", "@PostOver", (object)parent ?? DBNull.Value, "@SystemID", SystemID ?? "");
            if (err == null)
                posts.Add(assembly);
        }

        /// <summary>
        /// Every right (server without user administration, e.g. LocalDB).
        /// </summary>
        public static void PermitAll()
        {
            Util.AllowExport = Util.AllowDeleteProjectAndLog = Util.AllowDeletePlayGround = true;
            Util.AllowImport = Util.AllowImportToPlayGround = Util.SysAdmin = true;
        }

        /// <summary>
        /// The rights of the launching user, from USERRIGHTS; a user without a row has none.
        /// </summary>
        public static void SetAvailableActions()
        {
            Util.AllowExport = Util.AllowDeleteProjectAndLog = Util.AllowDeletePlayGround = false;
            Util.AllowImport = Util.AllowImportToPlayGround = Util.SysAdmin = false;
            Read(ConnStr, "SELECT AllowImport, AllowImportToPlayGround, AllowExport, AllowDeleteProjectAndLog, AllowDeletePlayGround, SysAdmin"
                + " FROM USERRIGHTS WHERE UserID = @UserID", reader =>
            {
                Util.AllowImport = Convert.ToBoolean(reader[0]);
                Util.AllowImportToPlayGround = Convert.ToBoolean(reader[1]);
                Util.AllowExport = Convert.ToBoolean(reader[2]);
                Util.AllowDeleteProjectAndLog = Convert.ToBoolean(reader[3]);
                Util.AllowDeletePlayGround = Convert.ToBoolean(reader[4]);
                Util.SysAdmin = Convert.ToBoolean(reader[5]);
            }, "@UserID", ImportForm.Instance.sUser);
        }

        /// <summary>
        /// The settings a project keeps for every user: whether ItemNo alone identifies an item.
        /// </summary>
        public static void LoadSettings(ImportForm form, string profile)
        {
            Read(ConnStr, "SELECT Value FROM IMPORTSETTINGS WHERE ProjectID = @ProjectID AND Profile = @Profile AND Setting = @Setting",
                reader => form.itemNoAsKeyCheckBox.Checked = Convert.ToBoolean(reader.GetString(0)),
                "@ProjectID", ImportForm.sProName, "@Profile", profile, "@Setting", "ItemNoAsOnlyKey");
        }

        public static void SaveSettings(ImportForm form, string profile)
        {
            Execute(ConnStr, "DELETE FROM IMPORTSETTINGS WHERE ProjectID = @ProjectID AND Profile = @Profile AND Setting = @Setting",
                "@ProjectID", ImportForm.sProName, "@Profile", profile, "@Setting", "ItemNoAsOnlyKey");
            Execute(ConnStr, "INSERT INTO IMPORTSETTINGS (ProjectID, Profile, Setting, Value) VALUES (@ProjectID, @Profile, @Setting, @Value)",
                "@ProjectID", ImportForm.sProName, "@Profile", profile, "@Setting", "ItemNoAsOnlyKey", "@Value", form.itemNoAsKeyCheckBox.Checked.ToString());
        }

        private static string KeyCondition()
        {
            return string.Join(" AND ", KeyFields.Select(k => "[" + k + "] = @" + k));
        }

        private static object[] KeyParameters(object projectId, object wgtGrp, object itemNo)
        {
            Dictionary<string, object> values = new Dictionary<string, object> { { "ProjectID", projectId }, { "WgtGrp", wgtGrp }, { "ItemNo", itemNo } };
            return KeyFields.SelectMany(k => new object[] { "@" + k, values[k] ?? "" }).ToArray();
        }

        private static string Text(IDataRecord reader, string column, string empty)
        {
            return reader[column] is DBNull ? empty : Convert.ToString(reader[column]);
        }

        private static decimal? Number(IDataRecord reader, string column)
        {
            return reader[column] is DBNull ? (decimal?)null : Convert.ToDecimal(reader[column]);
        }

        private static SqlCommand Command(SqlConnection conn, string sql, object[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Runs a query and hands each row to the action. Returns null, or the error, which is
        /// also logged.
        /// </summary>
        private static string Read(string connStr, string sql, Action<SqlDataReader> row, params object[] parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                using (SqlCommand cmd = Command(conn, sql, parameters))
                {
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                            row(reader);
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                GUIOutput.Log(ex.Message, true);
                return ex.Message;
            }
        }

        private static string Execute(string connStr, string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                using (SqlCommand cmd = Command(conn, sql, parameters))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                return null;
            }
            catch (Exception ex)
            {
                GUIOutput.Log(ex.Message, true);
                return ex.Message;
            }
        }
    }
}
