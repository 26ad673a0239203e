/*
 * Builds the SQL Server insert and update commands of the ITEM table from one ordered column list,
 * and runs the update with values passed as arguments. The Adapter property creates the
 * SqlDataAdapter on first use through InitAdapter. InitAdapter walks Columns twice: once for the
 * new-value parameters and SET list, and once for the Original_ parameters and the WHERE test.
 * Update fills the update command's parameters by position, so the argument order of Update, its
 * values array and Columns must stay in step. Both commands share one connection, made from
 * ShipWeightDatabase.ConnStr when the adapter is first built.
 */
#pragma warning disable 1591

namespace SmartImport.SWItemsTableAdapters {
    
    
    /// <summary>
    ///The rest of the table adapter of ITEM: its SqlDataAdapter on the project database, with the
    ///insert command (every column but the identity UniqueNo) and the update command, which
    ///changes an item only while every column still holds its original value.
    ///</summary>
    public partial class ITEMTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// The order of this list fixes the order of the parameters and of the SQL column lists
        /// that InitAdapter builds. Update assigns its values by parameter index, so inserting,
        /// removing or moving an entry here also requires the same change to Update's argument list
        /// and values array. The list holds 123 entries: 21 named fields, C01 to C99, EditUser,
        /// EditDate and UniqueNo.
        /// </summary>
        private static readonly global::System.Tuple<string, global::System.Data.SqlDbType>[] Columns = new global::System.Tuple<string, global::System.Data.SqlDbType>[] {
                new global::System.Tuple<string, global::System.Data.SqlDbType>("ProjectID", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("WgtGrp", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("ItemNo", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("Description", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("RegUser", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("RegDate", global::System.Data.SqlDbType.DateTime),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("NoOff", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("Factor", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("Length", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("Width", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("UnitWeight", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("Weight", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("VCG", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("LCG", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("TCG", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("VCG_min", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("VCG_max", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("LCG_min", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("LCG_max", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("TCG_min", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("TCG_max", global::System.Data.SqlDbType.Decimal),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C01", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C02", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C03", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C04", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C05", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C06", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C07", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C08", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C09", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C10", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C11", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C12", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C13", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C14", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C15", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C16", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C17", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C18", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C19", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C20", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C21", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C22", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C23", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C24", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C25", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C26", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C27", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C28", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C29", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C30", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C31", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C32", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C33", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C34", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C35", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C36", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C37", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C38", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C39", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C40", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C41", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C42", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C43", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C44", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C45", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C46", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C47", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C48", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C49", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C50", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C51", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C52", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C53", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C54", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C55", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C56", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C57", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C58", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C59", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C60", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C61", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C62", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C63", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C64", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C65", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C66", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C67", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C68", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C69", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C70", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C71", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C72", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C73", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C74", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C75", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C76", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C77", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C78", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C79", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C80", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C81", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C82", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C83", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C84", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C85", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C86", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C87", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C88", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C89", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C90", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C91", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C92", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C93", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C94", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C95", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C96", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C97", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C98", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("C99", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("EditUser", global::System.Data.SqlDbType.NVarChar),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("EditDate", global::System.Data.SqlDbType.DateTime),
                new global::System.Tuple<string, global::System.Data.SqlDbType>("UniqueNo", global::System.Data.SqlDbType.Int)
        };
        
        /// <summary>
        /// Stays null until the Adapter property is first read, and is never rebuilt after that.
        /// The commands therefore keep the connection string that was current at that first read.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// The constructor only sets ClearBeforeFill; the adapter and its commands are built later,
        /// on first use.
        /// </summary>
        public ITEMTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Defaults to true through the constructor.
        /// </summary>
        public bool ClearBeforeFill { get; set; }
        
        /// <summary>
        /// Lazy accessor: every use of the commands, including all of those in Update, goes through
        /// here, so InitAdapter runs at most once per instance.
        /// </summary>
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // A null field means the commands have not been built yet; after InitAdapter it is
                // never null again.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// The connection string comes from ShipWeightDatabase.ConnStr, which is made from
        /// ImportForm.sDbName at this moment. If the database name changes afterwards, this
        /// instance keeps using the old one.
        /// </summary>
        private void InitAdapter() {
            // One connection object is shared by the insert and update commands; neither command
            // opens it here.
            global::System.Data.SqlClient.SqlConnection connection = new global::System.Data.SqlClient.SqlConnection(global::SmartImport.ShipWeightDatabase.ConnStr);
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // Bracketed column names, shared by the INSERT column list and its VALUES list, in
            // Columns order.
            global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
            // The "[Col] = @Col" assignments of the UPDATE SET clause.
            global::System.Collections.Generic.List<string> sets = new global::System.Collections.Generic.List<string>();
            // One null-aware equality test per column, joined with AND into the UPDATE WHERE
            // clause.
            global::System.Collections.Generic.List<string> originals = new global::System.Collections.Generic.List<string>();
            // The command text starts empty and is filled in at the end of this method, once all
            // the lists are complete.
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand("", connection);
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand("", connection);
            foreach (global::System.Tuple<string, global::System.Data.SqlDbType> column in Columns) {
                // UniqueNo is left out of the inserted columns and the SET list, so neither
                // command ever writes it. It appears only among the Original_ values.
                if ((column.Item1 != "UniqueNo")) {
                    names.Add(column.Item1);
                    // For ProjectID this yields "[ProjectID] = @ProjectID".
                    sets.Add("[" + column.Item1 + "] = @" + column.Item1);
                    // Each parameter takes the SqlDbType listed beside its column name; no size is
                    // given here.
                    this._adapter.InsertCommand.Parameters.Add("@" + column.Item1, column.Item2);
                    // The new-value parameters of the update command come first, at indexes 0 to
                    // 121, in Columns order without UniqueNo. Update relies on exactly this
                    // layout.
                    this._adapter.UpdateCommand.Parameters.Add("@" + column.Item1, column.Item2);
                }
            }
            // This second pass includes UniqueNo, so the Original_ parameters occupy indexes 122
            // to 244. They follow all 122 new-value parameters, 245 in all.
            foreach (global::System.Tuple<string, global::System.Data.SqlDbType> column in Columns) {
                // SQL "=" with a NULL operand is not true, so the IS NULL pair lets a column match
                // when both the original value and the stored value are NULL. For example,
                // Original_Description null with a stored NULL passes the first branch.
                // Original_Description null with a stored "abc" fails both branches, so the row is
                // not changed.
                originals.Add("((@Original_" + column.Item1 + " IS NULL AND [" + column.Item1 + "] IS NULL) OR ([" + column.Item1 + "] = @Original_" + column.Item1 + "))");
                // The parameter type matches the column's own type. The comparison in the WHERE
                // test is exact, so a decimal or date that differs even slightly from the stored
                // value fails to match.
                this._adapter.UpdateCommand.Parameters.Add("@Original_" + column.Item1, column.Item2);
            }
            // Joining with "], [" and wrapping the result in brackets gives "INSERT INTO
            // [dbo].[ITEM] ([ProjectID], [WgtGrp], ...) VALUES (@ProjectID, @WgtGrp, ...)" for the
            // 122 columns other than UniqueNo.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[ITEM] ([" + string.Join("], [", names) + "]) VALUES (@" + string.Join(", @", names) + ")";
            // The WHERE clause requires every column, UniqueNo included, to still equal its
            // Original_ value. A row changed or deleted by anyone since it was read therefore
            // matches nothing, and the update affects zero rows.
            this._adapter.UpdateCommand.CommandText = "UPDATE [dbo].[ITEM] SET " + string.Join(", ", sets) + " WHERE (" + string.Join(" AND ", originals) + ")";
        }
        
        /// <summary>
        /// Arguments come in two runs: first the 122 new values in Columns order without UniqueNo,
        /// then the 123 original values in full Columns order. Only the update command is used
        /// here; the insert command's parameters are not touched.
        /// </summary>
        public virtual int Update(string ProjectID, string WgtGrp, string ItemNo, string Description, string RegUser, global::System.Nullable<global::System.DateTime> RegDate, global::System.Nullable<decimal> NoOff, global::System.Nullable<decimal> Factor, global::System.Nullable<decimal> Length, global::System.Nullable<decimal> Width, global::System.Nullable<decimal> UnitWeight, global::System.Nullable<decimal> Weight, global::System.Nullable<decimal> VCG, global::System.Nullable<decimal> LCG, global::System.Nullable<decimal> TCG, global::System.Nullable<decimal> VCG_min, global::System.Nullable<decimal> VCG_max, global::System.Nullable<decimal> LCG_min, global::System.Nullable<decimal> LCG_max, global::System.Nullable<decimal> TCG_min, global::System.Nullable<decimal> TCG_max, string C01, string C02, string C03, string C04, string C05, string C06, string C07, string C08, string C09, string C10, string C11, string C12, string C13, string C14, string C15, string C16, string C17, string C18, string C19, string C20, string C21, string C22, string C23, string C24, string C25, string C26, string C27, string C28, string C29, string C30, string C31, string C32, string C33, string C34, string C35, string C36, string C37, string C38, string C39, string C40, string C41, string C42, string C43, string C44, string C45, string C46, string C47, string C48, string C49, string C50, string C51, string C52, string C53, string C54, string C55, string C56, string C57, string C58, string C59, string C60, string C61, string C62, string C63, string C64, string C65, string C66, string C67, string C68, string C69, string C70, string C71, string C72, string C73, string C74, string C75, string C76, string C77, string C78, string C79, string C80, string C81, string C82, string C83, string C84, string C85, string C86, string C87, string C88, string C89, string C90, string C91, string C92, string C93, string C94, string C95, string C96, string C97, string C98, string C99, string EditUser, global::System.Nullable<global::System.DateTime> EditDate, string Original_ProjectID, string Original_WgtGrp, string Original_ItemNo, string Original_Description, string Original_RegUser, global::System.Nullable<global::System.DateTime> Original_RegDate, global::System.Nullable<decimal> Original_NoOff, global::System.Nullable<decimal> Original_Factor, global::System.Nullable<decimal> Original_Length, global::System.Nullable<decimal> Original_Width, global::System.Nullable<decimal> Original_UnitWeight, global::System.Nullable<decimal> Original_Weight, global::System.Nullable<decimal> Original_VCG, global::System.Nullable<decimal> Original_LCG, global::System.Nullable<decimal> Original_TCG, global::System.Nullable<decimal> Original_VCG_min, global::System.Nullable<decimal> Original_VCG_max, global::System.Nullable<decimal> Original_LCG_min, global::System.Nullable<decimal> Original_LCG_max, global::System.Nullable<decimal> Original_TCG_min, global::System.Nullable<decimal> Original_TCG_max, string Original_C01, string Original_C02, string Original_C03, string Original_C04, string Original_C05, string Original_C06, string Original_C07, string Original_C08, string Original_C09, string Original_C10, string Original_C11, string Original_C12, string Original_C13, string Original_C14, string Original_C15, string Original_C16, string Original_C17, string Original_C18, string Original_C19, string Original_C20, string Original_C21, string Original_C22, string Original_C23, string Original_C24, string Original_C25, string Original_C26, string Original_C27, string Original_C28, string Original_C29, string Original_C30, string Original_C31, string Original_C32, string Original_C33, string Original_C34, string Original_C35, string Original_C36, string Original_C37, string Original_C38, string Original_C39, string Original_C40, string Original_C41, string Original_C42, string Original_C43, string Original_C44, string Original_C45, string Original_C46, string Original_C47, string Original_C48, string Original_C49, string Original_C50, string Original_C51, string Original_C52, string Original_C53, string Original_C54, string Original_C55, string Original_C56, string Original_C57, string Original_C58, string Original_C59, string Original_C60, string Original_C61, string Original_C62, string Original_C63, string Original_C64, string Original_C65, string Original_C66, string Original_C67, string Original_C68, string Original_C69, string Original_C70, string Original_C71, string Original_C72, string Original_C73, string Original_C74, string Original_C75, string Original_C76, string Original_C77, string Original_C78, string Original_C79, string Original_C80, string Original_C81, string Original_C82, string Original_C83, string Original_C84, string Original_C85, string Original_C86, string Original_C87, string Original_C88, string Original_C89, string Original_C90, string Original_C91, string Original_C92, string Original_C93, string Original_C94, string Original_C95, string Original_C96, string Original_C97, string Original_C98, string Original_C99, string Original_EditUser, global::System.Nullable<global::System.DateTime> Original_EditDate, int Original_UniqueNo) {
            // The array has 245 entries, one per update parameter. The position of each entry must
            // equal the index of the parameter it feeds.
            object[] values = new object[] { ProjectID, WgtGrp, ItemNo, Description, RegUser, RegDate, NoOff, Factor, Length, Width, UnitWeight, Weight, VCG, LCG, TCG, VCG_min, VCG_max, LCG_min, LCG_max, TCG_min, TCG_max, C01, C02, C03, C04, C05, C06, C07, C08, C09, C10, C11, C12, C13, C14, C15, C16, C17, C18, C19, C20, C21, C22, C23, C24, C25, C26, C27, C28, C29, C30, C31, C32, C33, C34, C35, C36, C37, C38, C39, C40, C41, C42, C43, C44, C45, C46, C47, C48, C49, C50, C51, C52, C53, C54, C55, C56, C57, C58, C59, C60, C61, C62, C63, C64, C65, C66, C67, C68, C69, C70, C71, C72, C73, C74, C75, C76, C77, C78, C79, C80, C81, C82, C83, C84, C85, C86, C87, C88, C89, C90, C91, C92, C93, C94, C95, C96, C97, C98, C99, EditUser, EditDate, Original_ProjectID, Original_WgtGrp, Original_ItemNo, Original_Description, Original_RegUser, Original_RegDate, Original_NoOff, Original_Factor, Original_Length, Original_Width, Original_UnitWeight, Original_Weight, Original_VCG, Original_LCG, Original_TCG, Original_VCG_min, Original_VCG_max, Original_LCG_min, Original_LCG_max, Original_TCG_min, Original_TCG_max, Original_C01, Original_C02, Original_C03, Original_C04, Original_C05, Original_C06, Original_C07, Original_C08, Original_C09, Original_C10, Original_C11, Original_C12, Original_C13, Original_C14, Original_C15, Original_C16, Original_C17, Original_C18, Original_C19, Original_C20, Original_C21, Original_C22, Original_C23, Original_C24, Original_C25, Original_C26, Original_C27, Original_C28, Original_C29, Original_C30, Original_C31, Original_C32, Original_C33, Original_C34, Original_C35, Original_C36, Original_C37, Original_C38, Original_C39, Original_C40, Original_C41, Original_C42, Original_C43, Original_C44, Original_C45, Original_C46, Original_C47, Original_C48, Original_C49, Original_C50, Original_C51, Original_C52, Original_C53, Original_C54, Original_C55, Original_C56, Original_C57, Original_C58, Original_C59, Original_C60, Original_C61, Original_C62, Original_C63, Original_C64, Original_C65, Original_C66, Original_C67, Original_C68, Original_C69, Original_C70, Original_C71, Original_C72, Original_C73, Original_C74, Original_C75, Original_C76, Original_C77, Original_C78, Original_C79, Original_C80, Original_C81, Original_C82, Original_C83, Original_C84, Original_C85, Original_C86, Original_C87, Original_C88, Original_C89, Original_C90, Original_C91, Original_C92, Original_C93, Original_C94, Original_C95, Original_C96, Original_C97, Original_C98, Original_C99, Original_EditUser, Original_EditDate, Original_UniqueNo };
            // The loop goes by the array's length, so a values array longer than the parameter
            // collection would fail on indexing.
            for (int i = 0; (i < values.Length); i = (i + 1)) {
                // A null string, or a Nullable without a value (which boxes to null), becomes
                // DBNull.Value, so the column is written as SQL NULL and the IS NULL branch of the
                // WHERE test can match. An empty string stays an empty string, not NULL.
                // Original_UniqueNo is an int and is never NULL.
                this.Adapter.UpdateCommand.Parameters[i].Value = (values[i] ?? global::System.DBNull.Value);
            }
            // The method records the state before opening, so it can leave the connection as it
            // found it. A caller that opened the connection itself keeps it open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // Tests the Open flag bit rather than comparing whole states, so any state carrying
            // that flag counts as open.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the try block is never entered, so there is nothing to close and
                // the exception reaches the caller.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                // Returns the number of rows affected. A result of zero means no row still held
                // all the original values; this method signals that only through the count, not
                // through an exception.
                return this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was closed beforehand, so a connection the
                // caller had opened survives both success and failure of the statement.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // The close runs even when ExecuteNonQuery throws, so a failed update does not
                    // leave the shared connection open.
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
