#pragma warning disable 1591

namespace SmartImport {
    
    
    /// <summary>
    ///The rest of the typed DataSet: the DataSet itself with its ITEM table, the table's columns and
    ///constructor, and the typed row and its change event.
    ///</summary>
    public partial class SWItems : global::System.Data.DataSet {
        
        /// <summary>
        /// Set once in the constructor and never reassigned here, so after construction it is not
        /// null and is the same object as the entry in Tables.
        /// </summary>
        private ITEMDataTable tableITEM;
        
        public SWItems() {
            // The name and the table are set inside the BeginInit/EndInit pair, so the DataSet
            // completes its initialization once, after both are in place.
            this.BeginInit();
            // DataSetName is also used as the root element name when the DataSet is written to or
            // read from XML, so changing it changes that format.
            this.DataSetName = "SWItems";
            this.tableITEM = new ITEMDataTable();
            // Adding the table makes this DataSet its owner; a DataTable can belong to only one
            // DataSet, so adding the same instance to another DataSet throws.
            base.Tables.Add(this.tableITEM);
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the table made in the constructor; no new table is created on each call.
        /// </summary>
        public ITEMDataTable ITEM {
            get {
                return this.tableITEM;
            }
        }
        
        /// <summary>
        /// Handler signature for ITEMRowChanged; the argument carries the affected row and its
        /// action.
        /// </summary>
        public delegate void ITEMRowChangeEventHandler(object sender, ITEMRowChangeEvent e);
        
        public partial class ITEMDataTable : global::System.Data.TypedTableBase<ITEMRow> {
            
            /// <summary>
            /// One DataColumn field per column of ITEM, 123 in all. The first group holds
            /// ProjectID, WgtGrp, ItemNo and the measure and center values, including the min and
            /// max bounds for VCG, LCG and TCG.
            /// </summary>
            private global::System.Data.DataColumn columnProjectID;
            private global::System.Data.DataColumn columnWgtGrp;
            private global::System.Data.DataColumn columnItemNo;
            private global::System.Data.DataColumn columnDescription;
            private global::System.Data.DataColumn columnRegUser;
            private global::System.Data.DataColumn columnRegDate;
            private global::System.Data.DataColumn columnNoOff;
            private global::System.Data.DataColumn columnFactor;
            private global::System.Data.DataColumn columnLength;
            private global::System.Data.DataColumn columnWidth;
            private global::System.Data.DataColumn columnUnitWeight;
            private global::System.Data.DataColumn columnWeight;
            private global::System.Data.DataColumn columnVCG;
            private global::System.Data.DataColumn columnLCG;
            private global::System.Data.DataColumn columnTCG;
            private global::System.Data.DataColumn columnVCG_min;
            private global::System.Data.DataColumn columnVCG_max;
            private global::System.Data.DataColumn columnLCG_min;
            private global::System.Data.DataColumn columnLCG_max;
            private global::System.Data.DataColumn columnTCG_min;
            private global::System.Data.DataColumn columnTCG_max;
            /// <summary>
            /// C01 through C99 are a run of 99 fields named by two-digit numbers, with no gap in
            /// the sequence.
            /// </summary>
            private global::System.Data.DataColumn columnC01;
            private global::System.Data.DataColumn columnC02;
            private global::System.Data.DataColumn columnC03;
            private global::System.Data.DataColumn columnC04;
            private global::System.Data.DataColumn columnC05;
            private global::System.Data.DataColumn columnC06;
            private global::System.Data.DataColumn columnC07;
            private global::System.Data.DataColumn columnC08;
            private global::System.Data.DataColumn columnC09;
            private global::System.Data.DataColumn columnC10;
            private global::System.Data.DataColumn columnC11;
            private global::System.Data.DataColumn columnC12;
            private global::System.Data.DataColumn columnC13;
            private global::System.Data.DataColumn columnC14;
            private global::System.Data.DataColumn columnC15;
            private global::System.Data.DataColumn columnC16;
            private global::System.Data.DataColumn columnC17;
            private global::System.Data.DataColumn columnC18;
            private global::System.Data.DataColumn columnC19;
            private global::System.Data.DataColumn columnC20;
            private global::System.Data.DataColumn columnC21;
            private global::System.Data.DataColumn columnC22;
            private global::System.Data.DataColumn columnC23;
            private global::System.Data.DataColumn columnC24;
            private global::System.Data.DataColumn columnC25;
            private global::System.Data.DataColumn columnC26;
            private global::System.Data.DataColumn columnC27;
            private global::System.Data.DataColumn columnC28;
            private global::System.Data.DataColumn columnC29;
            private global::System.Data.DataColumn columnC30;
            private global::System.Data.DataColumn columnC31;
            private global::System.Data.DataColumn columnC32;
            private global::System.Data.DataColumn columnC33;
            private global::System.Data.DataColumn columnC34;
            private global::System.Data.DataColumn columnC35;
            private global::System.Data.DataColumn columnC36;
            private global::System.Data.DataColumn columnC37;
            private global::System.Data.DataColumn columnC38;
            private global::System.Data.DataColumn columnC39;
            private global::System.Data.DataColumn columnC40;
            private global::System.Data.DataColumn columnC41;
            private global::System.Data.DataColumn columnC42;
            private global::System.Data.DataColumn columnC43;
            private global::System.Data.DataColumn columnC44;
            private global::System.Data.DataColumn columnC45;
            private global::System.Data.DataColumn columnC46;
            private global::System.Data.DataColumn columnC47;
            private global::System.Data.DataColumn columnC48;
            private global::System.Data.DataColumn columnC49;
            private global::System.Data.DataColumn columnC50;
            private global::System.Data.DataColumn columnC51;
            private global::System.Data.DataColumn columnC52;
            private global::System.Data.DataColumn columnC53;
            private global::System.Data.DataColumn columnC54;
            private global::System.Data.DataColumn columnC55;
            private global::System.Data.DataColumn columnC56;
            private global::System.Data.DataColumn columnC57;
            private global::System.Data.DataColumn columnC58;
            private global::System.Data.DataColumn columnC59;
            private global::System.Data.DataColumn columnC60;
            private global::System.Data.DataColumn columnC61;
            private global::System.Data.DataColumn columnC62;
            private global::System.Data.DataColumn columnC63;
            private global::System.Data.DataColumn columnC64;
            private global::System.Data.DataColumn columnC65;
            private global::System.Data.DataColumn columnC66;
            private global::System.Data.DataColumn columnC67;
            private global::System.Data.DataColumn columnC68;
            private global::System.Data.DataColumn columnC69;
            private global::System.Data.DataColumn columnC70;
            private global::System.Data.DataColumn columnC71;
            private global::System.Data.DataColumn columnC72;
            private global::System.Data.DataColumn columnC73;
            private global::System.Data.DataColumn columnC74;
            private global::System.Data.DataColumn columnC75;
            private global::System.Data.DataColumn columnC76;
            private global::System.Data.DataColumn columnC77;
            private global::System.Data.DataColumn columnC78;
            private global::System.Data.DataColumn columnC79;
            private global::System.Data.DataColumn columnC80;
            private global::System.Data.DataColumn columnC81;
            private global::System.Data.DataColumn columnC82;
            private global::System.Data.DataColumn columnC83;
            private global::System.Data.DataColumn columnC84;
            private global::System.Data.DataColumn columnC85;
            private global::System.Data.DataColumn columnC86;
            private global::System.Data.DataColumn columnC87;
            private global::System.Data.DataColumn columnC88;
            private global::System.Data.DataColumn columnC89;
            private global::System.Data.DataColumn columnC90;
            private global::System.Data.DataColumn columnC91;
            private global::System.Data.DataColumn columnC92;
            private global::System.Data.DataColumn columnC93;
            private global::System.Data.DataColumn columnC94;
            private global::System.Data.DataColumn columnC95;
            private global::System.Data.DataColumn columnC96;
            private global::System.Data.DataColumn columnC97;
            private global::System.Data.DataColumn columnC98;
            private global::System.Data.DataColumn columnC99;
            /// <summary>
            /// EditUser and EditDate come after the numbered run, apart from RegUser and RegDate
            /// near the top; UniqueNo is the last field.
            /// </summary>
            private global::System.Data.DataColumn columnEditUser;
            private global::System.Data.DataColumn columnEditDate;
            private global::System.Data.DataColumn columnUniqueNo;
            
            /// <summary>
            /// Subscribers receive the row and its DataRowAction; with no subscriber the event is
            /// null, so any code that raises it must check for null first.
            /// </summary>
            public event ITEMRowChangeEventHandler ITEMRowChanged;
            
            public ITEMDataTable() {
                // The name is set before initialization. It is the key for Tables["ITEM"], and a
                // DataSet will not accept a second table with the same name.
                this.TableName = "ITEM";
                this.BeginInit();
                // InitClass runs between BeginInit and EndInit, so whatever it does to the table
                // is part of one initialization step that EndInit completes.
                this.InitClass();
                this.EndInit();
            }
        }
        
        public partial class ITEMRow : global::System.Data.DataRow {
            
            /// <summary>
            /// A DataRowBuilder is supplied only by a DataTable when it creates a row, and this
            /// constructor is internal, so an ITEMRow comes from the table and is not created with
            /// new in other code.
            /// </summary>
            internal ITEMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        /// Event data for ITEMRowChanged, pairing a typed row with the action done to it.
        /// </summary>
        public class ITEMRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Both values are stored as given with no null check, so Row is whatever the caller
            /// passed.
            /// </summary>
            public ITEMRowChangeEvent(ITEMRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            
            /// <summary>
            /// Get-only auto-properties set only in the constructor, so a handler cannot change the
            /// row reference or the action it reports.
            /// </summary>
            public ITEMRow Row { get; }
            
            /// <summary>
            /// A DataRowAction value such as Add, Change or Delete tells which change happened to
            /// Row.
            /// </summary>
            public global::System.Data.DataRowAction Action { get; }
        }
    }
}

#pragma warning restore 1591
