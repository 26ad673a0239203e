/*
 * Defines the schema and row handling for the ITEM table nested in the SWItems data set. InitClass
 * creates 123 columns in a fixed order, makes ProjectID, WgtGrp and ItemNo a composite primary
 * key, caps string lengths, and turns UniqueNo into a read-only counter that runs downward from
 * -1. InitVars re-points the column fields, by name, at whatever columns the table currently
 * holds. Those fields are the state the two initialisers share, so column names must match exactly
 * in both. NewITEMRow goes through NewRow to the NewRowFromBuilder override, so every row the
 * table creates is an ITEMRow, and OnRowChanged passes each row change on to the typed
 * ITEMRowChanged event.
 */
#pragma warning disable 1591

namespace SmartImport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SWItems : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ITEMDataTable : global::System.Data.TypedTableBase<ITEMRow> {
            /// <summary>
            /// Sets each column field from the table's existing Columns collection by name; it
            /// creates and adds nothing. This lets the fields match a collection that was filled
            /// some other way than by InitClass. The string indexer returns null for a name it
            /// cannot find, so a misspelt or missing column leaves its field null. Code that later
            /// reads that field gets null rather than an error at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            internal void InitVars() {
                // ProjectID is the first of the three key columns. The string here must match the
                // name given in InitClass exactly, so a rename has to be made in both methods or
                // this field ends up null.
                this.columnProjectID = base.Columns["ProjectID"];
                this.columnWgtGrp = base.Columns["WgtGrp"];
                // ItemNo is the third part of the composite key. Being looked up by name, it binds
                // correctly no matter where it sits in the collection's order.
                this.columnItemNo = base.Columns["ItemNo"];
                this.columnDescription = base.Columns["Description"];
                this.columnRegUser = base.Columns["RegUser"];
                // The lookup is by name only. RegDate's DateTime type and its other settings
                // belong to the column object that was found, not to this assignment.
                this.columnRegDate = base.Columns["RegDate"];
                // NoOff starts the run of decimal columns that ends at TCG_max. Rebinding them
                // does not touch their types or the values already stored in rows.
                this.columnNoOff = base.Columns["NoOff"];
                this.columnFactor = base.Columns["Factor"];
                this.columnLength = base.Columns["Length"];
                this.columnWidth = base.Columns["Width"];
                this.columnUnitWeight = base.Columns["UnitWeight"];
                this.columnWeight = base.Columns["Weight"];
                this.columnVCG = base.Columns["VCG"];
                this.columnLCG = base.Columns["LCG"];
                this.columnTCG = base.Columns["TCG"];
                // The _min and _max columns bind independently. Nothing here or in InitClass links
                // a pair to its VCG, LCG or TCG column.
                this.columnVCG_min = base.Columns["VCG_min"];
                this.columnVCG_max = base.Columns["VCG_max"];
                this.columnLCG_min = base.Columns["LCG_min"];
                this.columnLCG_max = base.Columns["LCG_max"];
                this.columnTCG_min = base.Columns["TCG_min"];
                this.columnTCG_max = base.Columns["TCG_max"];
                // C01 starts 99 string columns bound one by one. Each field's two-digit suffix
                // matches its lookup string, so columnC07 looks for "C07", and a column named "C7"
                // would not be found.
                this.columnC01 = base.Columns["C01"];
                this.columnC02 = base.Columns["C02"];
                this.columnC03 = base.Columns["C03"];
                this.columnC04 = base.Columns["C04"];
                this.columnC05 = base.Columns["C05"];
                this.columnC06 = base.Columns["C06"];
                this.columnC07 = base.Columns["C07"];
                this.columnC08 = base.Columns["C08"];
                this.columnC09 = base.Columns["C09"];
                this.columnC10 = base.Columns["C10"];
                this.columnC11 = base.Columns["C11"];
                this.columnC12 = base.Columns["C12"];
                this.columnC13 = base.Columns["C13"];
                this.columnC14 = base.Columns["C14"];
                this.columnC15 = base.Columns["C15"];
                this.columnC16 = base.Columns["C16"];
                this.columnC17 = base.Columns["C17"];
                this.columnC18 = base.Columns["C18"];
                this.columnC19 = base.Columns["C19"];
                this.columnC20 = base.Columns["C20"];
                this.columnC21 = base.Columns["C21"];
                this.columnC22 = base.Columns["C22"];
                this.columnC23 = base.Columns["C23"];
                this.columnC24 = base.Columns["C24"];
                this.columnC25 = base.Columns["C25"];
                this.columnC26 = base.Columns["C26"];
                this.columnC27 = base.Columns["C27"];
                this.columnC28 = base.Columns["C28"];
                this.columnC29 = base.Columns["C29"];
                this.columnC30 = base.Columns["C30"];
                this.columnC31 = base.Columns["C31"];
                this.columnC32 = base.Columns["C32"];
                this.columnC33 = base.Columns["C33"];
                this.columnC34 = base.Columns["C34"];
                this.columnC35 = base.Columns["C35"];
                this.columnC36 = base.Columns["C36"];
                this.columnC37 = base.Columns["C37"];
                this.columnC38 = base.Columns["C38"];
                this.columnC39 = base.Columns["C39"];
                this.columnC40 = base.Columns["C40"];
                this.columnC41 = base.Columns["C41"];
                this.columnC42 = base.Columns["C42"];
                this.columnC43 = base.Columns["C43"];
                this.columnC44 = base.Columns["C44"];
                this.columnC45 = base.Columns["C45"];
                this.columnC46 = base.Columns["C46"];
                this.columnC47 = base.Columns["C47"];
                this.columnC48 = base.Columns["C48"];
                this.columnC49 = base.Columns["C49"];
                // C50 is bound like its neighbours; the order of these assignments has no effect,
                // because each lookup is independent of the others.
                this.columnC50 = base.Columns["C50"];
                this.columnC51 = base.Columns["C51"];
                this.columnC52 = base.Columns["C52"];
                this.columnC53 = base.Columns["C53"];
                this.columnC54 = base.Columns["C54"];
                this.columnC55 = base.Columns["C55"];
                this.columnC56 = base.Columns["C56"];
                this.columnC57 = base.Columns["C57"];
                this.columnC58 = base.Columns["C58"];
                this.columnC59 = base.Columns["C59"];
                this.columnC60 = base.Columns["C60"];
                this.columnC61 = base.Columns["C61"];
                this.columnC62 = base.Columns["C62"];
                this.columnC63 = base.Columns["C63"];
                this.columnC64 = base.Columns["C64"];
                this.columnC65 = base.Columns["C65"];
                this.columnC66 = base.Columns["C66"];
                this.columnC67 = base.Columns["C67"];
                this.columnC68 = base.Columns["C68"];
                this.columnC69 = base.Columns["C69"];
                this.columnC70 = base.Columns["C70"];
                this.columnC71 = base.Columns["C71"];
                this.columnC72 = base.Columns["C72"];
                this.columnC73 = base.Columns["C73"];
                this.columnC74 = base.Columns["C74"];
                this.columnC75 = base.Columns["C75"];
                this.columnC76 = base.Columns["C76"];
                this.columnC77 = base.Columns["C77"];
                this.columnC78 = base.Columns["C78"];
                this.columnC79 = base.Columns["C79"];
                this.columnC80 = base.Columns["C80"];
                this.columnC81 = base.Columns["C81"];
                this.columnC82 = base.Columns["C82"];
                this.columnC83 = base.Columns["C83"];
                this.columnC84 = base.Columns["C84"];
                this.columnC85 = base.Columns["C85"];
                this.columnC86 = base.Columns["C86"];
                this.columnC87 = base.Columns["C87"];
                this.columnC88 = base.Columns["C88"];
                this.columnC89 = base.Columns["C89"];
                this.columnC90 = base.Columns["C90"];
                this.columnC91 = base.Columns["C91"];
                this.columnC92 = base.Columns["C92"];
                this.columnC93 = base.Columns["C93"];
                this.columnC94 = base.Columns["C94"];
                this.columnC95 = base.Columns["C95"];
                this.columnC96 = base.Columns["C96"];
                this.columnC97 = base.Columns["C97"];
                this.columnC98 = base.Columns["C98"];
                // C99 is the last of the numbered block. Any column beyond C99 would need both a
                // field and a lookup line added here as well as in InitClass.
                this.columnC99 = base.Columns["C99"];
                // EditUser and EditDate follow the numbered block; they are bound by name like the
                // rest.
                this.columnEditUser = base.Columns["EditUser"];
                this.columnEditDate = base.Columns["EditDate"];
                // UniqueNo is bound last. Its auto-increment, seed, step and read-only settings
                // live on the column object itself, so rebinding the field keeps them intact.
                this.columnUniqueNo = base.Columns["UniqueNo"];
            }
            
            /// <summary>
            /// Builds the full schema from nothing: it creates and adds each column, then adds the
            /// key constraint, then sets nullability, lengths and the auto-number. The order of the
            /// Add calls fixes each column's ordinal: ProjectID is 0, the decimals are 6 to 20, C01
            /// to C99 are 21 to 119, EditUser is 120, EditDate 121 and UniqueNo 122. Columns.Add
            /// throws DuplicateNameException for a name already in the collection, so running this
            /// on a table that already has these columns fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            private void InitClass() {
                // A null expression makes the column a stored value rather than a computed one.
                // MappingType.Element makes WriteXml write it as a child element of each row.
                this.columnProjectID = new global::System.Data.DataColumn("ProjectID", typeof(string), null, global::System.Data.MappingType.Element);
                // Adding the column assigns its ordinal and ties it to this table. A DataColumn
                // can belong to only one table, so these objects cannot also be added to another.
                base.Columns.Add(this.columnProjectID);
                this.columnWgtGrp = new global::System.Data.DataColumn("WgtGrp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWgtGrp);
                this.columnItemNo = new global::System.Data.DataColumn("ItemNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemNo);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRegUser = new global::System.Data.DataColumn("RegUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegUser);
                // RegDate holds DateTime values, and a value that cannot be converted to that type
                // is rejected when assigned. AllowDBNull is left at its default below, so the
                // column may be empty.
                this.columnRegDate = new global::System.Data.DataColumn("RegDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegDate);
                // NoOff is the first of 15 decimal columns, which fill ordinals 6 to 20. None of
                // them gets a nullability or length rule below, so each accepts DBNull. The
                // decimal type keeps base-ten fractions such as 0.1 exact.
                this.columnNoOff = new global::System.Data.DataColumn("NoOff", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoOff);
                this.columnFactor = new global::System.Data.DataColumn("Factor", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFactor);
                this.columnLength = new global::System.Data.DataColumn("Length", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLength);
                this.columnWidth = new global::System.Data.DataColumn("Width", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWidth);
                this.columnUnitWeight = new global::System.Data.DataColumn("UnitWeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitWeight);
                // Weight is a plain stored column. With a null expression the table never derives
                // it from UnitWeight, NoOff or any other column, so changing those leaves Weight
                // as it was.
                this.columnWeight = new global::System.Data.DataColumn("Weight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeight);
                this.columnVCG = new global::System.Data.DataColumn("VCG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVCG);
                this.columnLCG = new global::System.Data.DataColumn("LCG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLCG);
                this.columnTCG = new global::System.Data.DataColumn("TCG", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTCG);
                // The _min and _max columns are separate decimals with no constraint or expression
                // linking them. The table accepts a VCG_min larger than VCG_max, or a VCG outside
                // that range.
                this.columnVCG_min = new global::System.Data.DataColumn("VCG_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVCG_min);
                this.columnVCG_max = new global::System.Data.DataColumn("VCG_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVCG_max);
                this.columnLCG_min = new global::System.Data.DataColumn("LCG_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLCG_min);
                this.columnLCG_max = new global::System.Data.DataColumn("LCG_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLCG_max);
                this.columnTCG_min = new global::System.Data.DataColumn("TCG_min", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTCG_min);
                this.columnTCG_max = new global::System.Data.DataColumn("TCG_max", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTCG_max);
                // C01 takes ordinal 21, and Cnn always sits at ordinal 20 + nn. All 99 of these
                // columns are strings, limited to 255 characters further down.
                this.columnC01 = new global::System.Data.DataColumn("C01", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC01);
                this.columnC02 = new global::System.Data.DataColumn("C02", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC02);
                this.columnC03 = new global::System.Data.DataColumn("C03", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC03);
                this.columnC04 = new global::System.Data.DataColumn("C04", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC04);
                this.columnC05 = new global::System.Data.DataColumn("C05", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC05);
                this.columnC06 = new global::System.Data.DataColumn("C06", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC06);
                this.columnC07 = new global::System.Data.DataColumn("C07", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC07);
                this.columnC08 = new global::System.Data.DataColumn("C08", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC08);
                this.columnC09 = new global::System.Data.DataColumn("C09", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC09);
                this.columnC10 = new global::System.Data.DataColumn("C10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC10);
                this.columnC11 = new global::System.Data.DataColumn("C11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC11);
                this.columnC12 = new global::System.Data.DataColumn("C12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC12);
                this.columnC13 = new global::System.Data.DataColumn("C13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC13);
                this.columnC14 = new global::System.Data.DataColumn("C14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC14);
                this.columnC15 = new global::System.Data.DataColumn("C15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC15);
                this.columnC16 = new global::System.Data.DataColumn("C16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC16);
                this.columnC17 = new global::System.Data.DataColumn("C17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC17);
                this.columnC18 = new global::System.Data.DataColumn("C18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC18);
                this.columnC19 = new global::System.Data.DataColumn("C19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC19);
                this.columnC20 = new global::System.Data.DataColumn("C20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC20);
                this.columnC21 = new global::System.Data.DataColumn("C21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC21);
                this.columnC22 = new global::System.Data.DataColumn("C22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC22);
                this.columnC23 = new global::System.Data.DataColumn("C23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC23);
                this.columnC24 = new global::System.Data.DataColumn("C24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC24);
                this.columnC25 = new global::System.Data.DataColumn("C25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC25);
                this.columnC26 = new global::System.Data.DataColumn("C26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC26);
                this.columnC27 = new global::System.Data.DataColumn("C27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC27);
                this.columnC28 = new global::System.Data.DataColumn("C28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC28);
                this.columnC29 = new global::System.Data.DataColumn("C29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC29);
                this.columnC30 = new global::System.Data.DataColumn("C30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC30);
                this.columnC31 = new global::System.Data.DataColumn("C31", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC31);
                this.columnC32 = new global::System.Data.DataColumn("C32", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC32);
                this.columnC33 = new global::System.Data.DataColumn("C33", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC33);
                this.columnC34 = new global::System.Data.DataColumn("C34", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC34);
                this.columnC35 = new global::System.Data.DataColumn("C35", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC35);
                this.columnC36 = new global::System.Data.DataColumn("C36", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC36);
                this.columnC37 = new global::System.Data.DataColumn("C37", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC37);
                this.columnC38 = new global::System.Data.DataColumn("C38", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC38);
                this.columnC39 = new global::System.Data.DataColumn("C39", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC39);
                this.columnC40 = new global::System.Data.DataColumn("C40", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC40);
                this.columnC41 = new global::System.Data.DataColumn("C41", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC41);
                this.columnC42 = new global::System.Data.DataColumn("C42", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC42);
                this.columnC43 = new global::System.Data.DataColumn("C43", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC43);
                this.columnC44 = new global::System.Data.DataColumn("C44", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC44);
                this.columnC45 = new global::System.Data.DataColumn("C45", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC45);
                this.columnC46 = new global::System.Data.DataColumn("C46", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC46);
                this.columnC47 = new global::System.Data.DataColumn("C47", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC47);
                this.columnC48 = new global::System.Data.DataColumn("C48", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC48);
                this.columnC49 = new global::System.Data.DataColumn("C49", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC49);
                // C50 lands at ordinal 70, which is 20 + 50, matching the pattern of the block.
                this.columnC50 = new global::System.Data.DataColumn("C50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC50);
                this.columnC51 = new global::System.Data.DataColumn("C51", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC51);
                this.columnC52 = new global::System.Data.DataColumn("C52", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC52);
                this.columnC53 = new global::System.Data.DataColumn("C53", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC53);
                this.columnC54 = new global::System.Data.DataColumn("C54", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC54);
                this.columnC55 = new global::System.Data.DataColumn("C55", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC55);
                this.columnC56 = new global::System.Data.DataColumn("C56", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC56);
                this.columnC57 = new global::System.Data.DataColumn("C57", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC57);
                this.columnC58 = new global::System.Data.DataColumn("C58", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC58);
                this.columnC59 = new global::System.Data.DataColumn("C59", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC59);
                this.columnC60 = new global::System.Data.DataColumn("C60", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC60);
                this.columnC61 = new global::System.Data.DataColumn("C61", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC61);
                this.columnC62 = new global::System.Data.DataColumn("C62", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC62);
                this.columnC63 = new global::System.Data.DataColumn("C63", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC63);
                this.columnC64 = new global::System.Data.DataColumn("C64", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC64);
                this.columnC65 = new global::System.Data.DataColumn("C65", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC65);
                this.columnC66 = new global::System.Data.DataColumn("C66", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC66);
                this.columnC67 = new global::System.Data.DataColumn("C67", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC67);
                this.columnC68 = new global::System.Data.DataColumn("C68", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC68);
                this.columnC69 = new global::System.Data.DataColumn("C69", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC69);
                this.columnC70 = new global::System.Data.DataColumn("C70", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC70);
                this.columnC71 = new global::System.Data.DataColumn("C71", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC71);
                this.columnC72 = new global::System.Data.DataColumn("C72", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC72);
                this.columnC73 = new global::System.Data.DataColumn("C73", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC73);
                this.columnC74 = new global::System.Data.DataColumn("C74", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC74);
                this.columnC75 = new global::System.Data.DataColumn("C75", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC75);
                this.columnC76 = new global::System.Data.DataColumn("C76", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC76);
                this.columnC77 = new global::System.Data.DataColumn("C77", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC77);
                this.columnC78 = new global::System.Data.DataColumn("C78", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC78);
                this.columnC79 = new global::System.Data.DataColumn("C79", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC79);
                this.columnC80 = new global::System.Data.DataColumn("C80", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC80);
                this.columnC81 = new global::System.Data.DataColumn("C81", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC81);
                this.columnC82 = new global::System.Data.DataColumn("C82", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC82);
                this.columnC83 = new global::System.Data.DataColumn("C83", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC83);
                this.columnC84 = new global::System.Data.DataColumn("C84", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC84);
                this.columnC85 = new global::System.Data.DataColumn("C85", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC85);
                this.columnC86 = new global::System.Data.DataColumn("C86", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC86);
                this.columnC87 = new global::System.Data.DataColumn("C87", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC87);
                this.columnC88 = new global::System.Data.DataColumn("C88", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC88);
                this.columnC89 = new global::System.Data.DataColumn("C89", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC89);
                this.columnC90 = new global::System.Data.DataColumn("C90", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC90);
                this.columnC91 = new global::System.Data.DataColumn("C91", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC91);
                this.columnC92 = new global::System.Data.DataColumn("C92", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC92);
                this.columnC93 = new global::System.Data.DataColumn("C93", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC93);
                this.columnC94 = new global::System.Data.DataColumn("C94", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC94);
                this.columnC95 = new global::System.Data.DataColumn("C95", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC95);
                this.columnC96 = new global::System.Data.DataColumn("C96", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC96);
                this.columnC97 = new global::System.Data.DataColumn("C97", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC97);
                this.columnC98 = new global::System.Data.DataColumn("C98", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC98);
                // C99 takes ordinal 119, which closes the numbered block.
                this.columnC99 = new global::System.Data.DataColumn("C99", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC99);
                // EditUser takes ordinal 120 and, like RegUser, is limited to 20 characters
                // further down.
                this.columnEditUser = new global::System.Data.DataColumn("EditUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditUser);
                // EditDate takes ordinal 121. Like RegDate, it is a DateTime column that allows
                // DBNull.
                this.columnEditDate = new global::System.Data.DataColumn("EditDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditDate);
                // UniqueNo is an int column at ordinal 122. The settings at the end of this method
                // turn it into a counter that is filled in automatically.
                this.columnUniqueNo = new global::System.Data.DataColumn("UniqueNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUniqueNo);
                // The true argument makes this unique constraint the table's primary key, so
                // Rows.Find takes three values in the order ProjectID, WgtGrp, ItemNo. When
                // constraints are enforced, adding a second row with the same triple raises
                // ConstraintException. For example, ("P1","A","7") and ("P1","A","8") can coexist,
                // but a second ("P1","A","7") is refused. String comparison follows the table's
                // CaseSensitive setting.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjectID,
                                this.columnWgtGrp,
                                this.columnItemNo}, true));
                // Making these columns the primary key already forbids nulls. Setting AllowDBNull
                // explicitly keeps that rule even if the key is later removed. A row added while
                // any of the three is still DBNull raises NoNullAllowedException.
                this.columnProjectID.AllowDBNull = false;
                // Assigning a string longer than MaxLength throws ArgumentException. A
                // 50-character ProjectID is accepted, while 51 characters are refused before the
                // row changes.
                this.columnProjectID.MaxLength = 50;
                this.columnWgtGrp.AllowDBNull = false;
                this.columnWgtGrp.MaxLength = 50;
                this.columnItemNo.AllowDBNull = false;
                this.columnItemNo.MaxLength = 50;
                // Description allows up to 70 characters and, unlike the key columns, may be left
                // null.
                this.columnDescription.MaxLength = 70;
                // RegUser allows up to 20 characters. EditUser gets the same limit below.
                this.columnRegUser.MaxLength = 20;
                // Each numbered column, C01 to C99, gets the same 255-character limit, one line
                // per column. A longer value in any of them throws ArgumentException on
                // assignment.
                this.columnC01.MaxLength = 255;
                this.columnC02.MaxLength = 255;
                this.columnC03.MaxLength = 255;
                this.columnC04.MaxLength = 255;
                this.columnC05.MaxLength = 255;
                this.columnC06.MaxLength = 255;
                this.columnC07.MaxLength = 255;
                this.columnC08.MaxLength = 255;
                this.columnC09.MaxLength = 255;
                this.columnC10.MaxLength = 255;
                this.columnC11.MaxLength = 255;
                this.columnC12.MaxLength = 255;
                this.columnC13.MaxLength = 255;
                this.columnC14.MaxLength = 255;
                this.columnC15.MaxLength = 255;
                this.columnC16.MaxLength = 255;
                this.columnC17.MaxLength = 255;
                this.columnC18.MaxLength = 255;
                this.columnC19.MaxLength = 255;
                this.columnC20.MaxLength = 255;
                this.columnC21.MaxLength = 255;
                this.columnC22.MaxLength = 255;
                this.columnC23.MaxLength = 255;
                this.columnC24.MaxLength = 255;
                this.columnC25.MaxLength = 255;
                this.columnC26.MaxLength = 255;
                this.columnC27.MaxLength = 255;
                this.columnC28.MaxLength = 255;
                this.columnC29.MaxLength = 255;
                this.columnC30.MaxLength = 255;
                this.columnC31.MaxLength = 255;
                this.columnC32.MaxLength = 255;
                this.columnC33.MaxLength = 255;
                this.columnC34.MaxLength = 255;
                this.columnC35.MaxLength = 255;
                this.columnC36.MaxLength = 255;
                this.columnC37.MaxLength = 255;
                this.columnC38.MaxLength = 255;
                this.columnC39.MaxLength = 255;
                this.columnC40.MaxLength = 255;
                this.columnC41.MaxLength = 255;
                this.columnC42.MaxLength = 255;
                this.columnC43.MaxLength = 255;
                this.columnC44.MaxLength = 255;
                this.columnC45.MaxLength = 255;
                this.columnC46.MaxLength = 255;
                this.columnC47.MaxLength = 255;
                this.columnC48.MaxLength = 255;
                this.columnC49.MaxLength = 255;
                this.columnC50.MaxLength = 255;
                this.columnC51.MaxLength = 255;
                this.columnC52.MaxLength = 255;
                this.columnC53.MaxLength = 255;
                this.columnC54.MaxLength = 255;
                this.columnC55.MaxLength = 255;
                this.columnC56.MaxLength = 255;
                this.columnC57.MaxLength = 255;
                this.columnC58.MaxLength = 255;
                this.columnC59.MaxLength = 255;
                this.columnC60.MaxLength = 255;
                this.columnC61.MaxLength = 255;
                this.columnC62.MaxLength = 255;
                this.columnC63.MaxLength = 255;
                this.columnC64.MaxLength = 255;
                this.columnC65.MaxLength = 255;
                this.columnC66.MaxLength = 255;
                this.columnC67.MaxLength = 255;
                this.columnC68.MaxLength = 255;
                this.columnC69.MaxLength = 255;
                this.columnC70.MaxLength = 255;
                this.columnC71.MaxLength = 255;
                this.columnC72.MaxLength = 255;
                this.columnC73.MaxLength = 255;
                this.columnC74.MaxLength = 255;
                this.columnC75.MaxLength = 255;
                this.columnC76.MaxLength = 255;
                this.columnC77.MaxLength = 255;
                this.columnC78.MaxLength = 255;
                this.columnC79.MaxLength = 255;
                this.columnC80.MaxLength = 255;
                this.columnC81.MaxLength = 255;
                this.columnC82.MaxLength = 255;
                this.columnC83.MaxLength = 255;
                this.columnC84.MaxLength = 255;
                this.columnC85.MaxLength = 255;
                this.columnC86.MaxLength = 255;
                this.columnC87.MaxLength = 255;
                this.columnC88.MaxLength = 255;
                this.columnC89.MaxLength = 255;
                this.columnC90.MaxLength = 255;
                this.columnC91.MaxLength = 255;
                this.columnC92.MaxLength = 255;
                this.columnC93.MaxLength = 255;
                this.columnC94.MaxLength = 255;
                this.columnC95.MaxLength = 255;
                this.columnC96.MaxLength = 255;
                this.columnC97.MaxLength = 255;
                this.columnC98.MaxLength = 255;
                this.columnC99.MaxLength = 255;
                // EditUser allows at most 20 characters, the same as RegUser. Neither column is
                // made non-nullable.
                this.columnEditUser.MaxLength = 20;
                // With AutoIncrement, the table fills UniqueNo itself whenever a new row is
                // created, so callers do not set it.
                this.columnUniqueNo.AutoIncrement = true;
                // The seed of -1 and the step of -1 make the numbers count downward. Three
                // NewITEMRow calls in a row give -1, -2 and -3. These generated numbers therefore
                // cannot collide with zero or any positive number already stored in the column.
                this.columnUniqueNo.AutoIncrementSeed = -1;
                this.columnUniqueNo.AutoIncrementStep = -1;
                // Non-null is consistent with the auto-number, which always supplies a value for
                // new rows.
                this.columnUniqueNo.AllowDBNull = false;
                // ReadOnly makes the DataRow indexer refuse ordinary edits to an existing UniqueNo
                // value and raise ReadOnlyException, so the number the table assigned stays with
                // the row.
                this.columnUniqueNo.ReadOnly = true;
            }

            /// <summary>
            /// Returns a new detached row that is not yet in Rows. It already carries its
            /// auto-numbered UniqueNo and column defaults. The caller must set ProjectID, WgtGrp
            /// and ItemNo, then call Rows.Add; a row that is never added stays outside the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public ITEMRow NewITEMRow() {
                // The cast cannot fail, because NewRow builds the row through the
                // NewRowFromBuilder override below, and that override always returns an ITEMRow.
                return ((ITEMRow)(this.NewRow()));
            }

            /// <summary>
            /// This is the factory the base DataTable calls whenever it creates a row, whether
            /// through NewRow or while loading or importing data. Because of it, every row the
            /// table holds is an ITEMRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The builder is passed straight to the ITEMRow constructor, which ties the new
                // row to this table's record storage.
                return new ITEMRow(builder);
            }

            /// <summary>
            /// Reports ITEMRow as the row class. The base table uses this type when it allocates
            /// row arrays, so arrays it returns, for example from Select, hold ITEMRow elements.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ITEMRow);
            }

            /// <summary>
            /// The base call runs first, so handlers of the plain RowChanged event hear of the
            /// change before handlers of the typed event. Both fire after the change has been
            /// applied to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The event is null when no handler is subscribed. In that case the typed event
                // arguments are never built.
                if ((this.ITEMRowChanged != null)) {
                    // Casting e.Row is valid because every row comes from NewRowFromBuilder.
                    // e.Action is passed on unchanged, for example Add after Rows.Add or Change
                    // after an edit, and the sender is this table.
                    this.ITEMRowChanged(this, new ITEMRowChangeEvent(((ITEMRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
