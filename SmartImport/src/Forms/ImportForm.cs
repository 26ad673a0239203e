/*
 * Main window of an import and export tool, set up mostly in its constructor. The constructor
 * reads the database server and login mode from the registry and splits a '$'-separated launch
 * argument into project, database, user, system and program fields. Unless that argument holds the
 * expected marker, it shows a message and closes. It then fills the target column list (22 fixed
 * fields, then code fields C01..C99 from the Codetype table), the unit and DDWS export combos, and
 * the static project code data. Importing runs as a step wizard: picking a file creates
 * CurrentImport, BindData lists its sheets, ReplaceSheet loads the chosen sheet, and
 * InitializeNavigation with ResetLayout switches panels for steps 0 to 2, each step relying on
 * state set by the one before. Form1_Load later restores settings, project units and the enabled
 * state of controls that depend on permissions.
 */
using Microsoft.Win32;
using SmartImport.Database;
using SmartImport.Format_Settings;
using SmartImport.Meta;
using SmartImport.Readers;
using SmartImport.Readers.DataStructures;
using SmartImport.Units;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Excel = NPOI.SS.UserModel;

namespace SmartImport.Forms
{
    public partial class ImportForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled at the end of the constructor from the database. If reading fails, the error text
        /// comes back through the out parameter and is logged, and whatever the call returned is
        /// kept.
        /// </summary>
        public static Dictionary<string, ProjectCodeType> ProjectCodeTypes { get; set; }
        /// <summary>
        /// Project codes grouped by code type. The constructor loads this after ProjectCodeTypes. A
        /// failure here is only logged, while a failure reading code types also shows a message
        /// box.
        /// </summary>
        public static Dictionary<string, List<ProjectCode>> ProjectCodes { get; set; }
        /// <summary>
        /// Builds the list of code field titles C01..C99. Where a title is available it is used in the drop down list, otherwise the field name.
        /// </summary>
        /// <param name="codeFields"></param>
        /// <returns></returns>
        private List<string> CodeTitles(Dictionary<string, string> codeFields)
        {
            // The result always has exactly 99 entries, so list index i corresponds to field
            // C(i+1). For example, with codeFields {"C05": "Paint"}, entry 4 is "Paint" and every
            // other entry is its bare field name, such as "C01".
            List<string> retValue = new List<string>();
            string fieldname;
            for (int i = 1; i <= 99; i++)
            {
                // The "00" format pads to two digits, so 1 becomes "C01" and 12 becomes "C12".
                // This matches the keys expected in codeFields.
                fieldname = "C" + i.ToString("00");
                if (codeFields.ContainsKey(fieldname))
                {
                    retValue.Add(codeFields[fieldname]);
                }
                else
                {
                    retValue.Add(fieldname);
                }
            }

            return retValue;
        }


        public int DBIndex = -1;

        /// <summary>
        /// Setup length and mass unit combo boxes
        /// </summary>
        private void SetupUnits()
        {
            //Init import and export unit combos
            importLengthUnitComboBox.Items.Clear();
            // Each combo is cleared before it is filled, so calling SetupUnits again does not
            // duplicate entries. The import and export combos get the same unit lists from
            // separate calls.
            importLengthUnitComboBox.Items.AddRange(ImportExportFormat.GetAvailableLengthUnits().ToArray());
            importMassUnitComboBox.Items.Clear();
            importMassUnitComboBox.Items.AddRange(ImportExportFormat.GetAvailableMassUnits().ToArray());

            exportLengthUnitComboBox.Items.Clear();
            exportLengthUnitComboBox.Items.AddRange(ImportExportFormat.GetAvailableLengthUnits().ToArray());
            exportMassUnitComboBox.Items.Clear();
            exportMassUnitComboBox.Items.AddRange(ImportExportFormat.GetAvailableMassUnits().ToArray());
        }

        private List<Map> _mapping = new List<Map>();

        /// <summary>
        /// setup DDWS export tab
        /// </summary>
        private void SetupDDWSExportTab()
        {
            DDWSExportCompartmentCodeComboBox.Items.Clear();
            // The compartment combo has no blank entry, so a code field must be chosen for it. The
            // notes and units combos below get a leading "" so that "no field" can be selected.
            DDWSExportCompartmentCodeComboBox.Items.AddRange(XmlFieldMapping.CodeFields.ToArray());
            DDWSExportNotesCodeComboBox.Items.Clear();
            DDWSExportNotesCodeComboBox.Items.Add("");
            DDWSExportNotesCodeComboBox.Items.AddRange(XmlFieldMapping.CodeFields.ToArray());
            DDWSExportUnitsCodeComboBox.Items.Clear();
            DDWSExportUnitsCodeComboBox.Items.Add("");
            DDWSExportUnitsCodeComboBox.Items.AddRange(XmlFieldMapping.CodeFields.ToArray());
            
            // These handlers are called directly, with null event args, so that the controls
            // depending on the delimiter and replacement boxes match their current values before
            // the user edits anything.
            txtCustomDelim_TextChanged(this, null);
            CustomDelimiterExportTextBox_TextChanged(this, null);
            ExportNumericalFieldReplacementTextBox_TextChanged(this, null);
            ExportTextFieldReplacementTextBox_TextChanged(this, null);
            ExportNumericalFieldReplacementCheckBox_CheckedChanged(this, null);
            ExportTextFieldReplacementCheckBox_CheckedChanged(this, null);

            FrameTestTextBox.Text = ShipWeightDatabase.GetFrameString();
            DDWSExportFirstFrameComboBox.Items.Clear();
            // The first-frame choices are the 26 letters 'A' to 'Z', stored as chars. The
            // last-frame choices are the integers 0 to 199.
            for (char ch = 'A'; ch <= 'Z'; ch++)
                DDWSExportFirstFrameComboBox.Items.Add(ch);
            DDWSExportLastFrameComboBox.Items.Clear();
            for (int i = 0; i < 200; i++)
                DDWSExportLastFrameComboBox.Items.Add(i);

        }

        public int CurrentStep { get; set; }

        public SmartImport.Assistant.ExcelPreview CurrentImport { get; set; }

        /// <summary>
        /// Property for the _mapping variable, containing the map between DB columns and import excel sheet headers
        /// </summary>
        public List<Map> Mapping
		{
            get { return _mapping; }
            set { _mapping = value; }
        }

        /// <summary>
        /// Returns the mapping for all custom code fields (above 21)
        /// </summary>
        public List<Map> CCMapping
        {
            get
            {
                List<Map> retValue;

                //Retrieve mapped columns with index above 21
                List<Map> complete = this.Mapping.FindAll(delegate(Map m) { return m.DBColumn > 21; });

                //Keep those with no matching code type
                retValue = new List<Map>();
                foreach (Map map in complete)
                {

                    // The list item text is compared with CodeType.ID. Item text is either "Cnn"
                    // or "Cnn-title", depending on whether InitDBList found a Codetype row. A map
                    // is kept only when no entry in Codetypes has an ID equal to that text.
                    if (this.Codetypes.Find(delegate(CodeType ct) { return lbDatabase.Items[map.DBColumn].ToString() == ct.ID; }) == null)
                        retValue.Add(map);
                }
    
                return retValue;
            }
        }

        private List<CodeType> _codetypes = new List<CodeType>();

        public List<CodeType> Codetypes
        {
            get { return _codetypes; }
            set { _codetypes = value; }
        }

        public ImportForm(string args)
        {
            // Instance keeps a static reference to this form. It is set first, before any early
            // return below.
            Instance = this;
            CurrentStep = 0;
            CurrentImport = null;
            sTabKey = '\t'.ToString();
            sLfKey = '\n'.ToString();

            Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE").GetSubKeyNames();

            // The native registry path is tried first, then the Wow6432Node path where 32-bit
            // registry entries are redirected on 64-bit Windows.
            RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\TelriZo\\ShipWeight\\7.0\\Database");
            if (localKey == null)
                localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\TelriZo\\ShipWeight\\7.0\\Database");


            sServer = localKey?.GetValue("ServerName")?.ToString();
            // A null value comes from a missing key or a missing ServerName value. Either way the
            // application exits before InitializeComponent runs, so the form's controls are never
            // created.
            if (sServer == null)
            {
                MessageBox.Show(this, "Can't find " + Util.ProgramName + " server in registry!", "Missing server");
                Application.Exit();
                return;
            }

            // The default is integrated Windows security. Only an Authentication "Type" value
            // starting with APPLICATION or SQL (compared in upper case) switches to a SQL login,
            // which needs a password from the Database key.
            ShipWeightDatabase.UseSQLUser = false;
            string securityMode = "";
            RegistryKey authKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\TelriZo\\ShipWeight\\7.0\\AsbuiltWeight\\Authentication");
            if (authKey == null)
                authKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\TelriZo\\ShipWeight\\7.0\\AsbuiltWeight\\Authentication");

            if (authKey != null)
            {
                object sKey = authKey.GetValue("Type");
                if (sKey != null)
                {
                    securityMode = sKey.ToString();
                    if (securityMode != null)
                    {
                        if (securityMode.ToUpper().StartsWith("APPLICATION"))
                        {
                            ShipWeightDatabase.UseSQLUser = true;
                            // The password is read from the same Database key as the server name.
                            // localKey cannot be null here, because a null key would already have
                            // ended the constructor at the server check.
                            object sqlPassword = localKey.GetValue("SQL Server Password");
                            if (sqlPassword == null)
                            {
                                MessageBox.Show(this, "Can't find SQL server password!", "Missing SQL password");
                                Application.Exit();
                                return;
                            }
                            ShipWeightDatabase.SQLPassword = sqlPassword.ToString();
                        }
                        else if (securityMode.ToUpper().StartsWith("SQL"))
                        {
                            ShipWeightDatabase.UseSQLUser = true;
                            object sqlPassword = localKey.GetValue("SQL Server Password");
                            if (sqlPassword == null)
                            {
                                MessageBox.Show(this, "Can't find SQL server password!", "Missing SQL password");
                                Application.Exit();
                                return;
                            }
                            ShipWeightDatabase.SQLPassword = sqlPassword.ToString();
                        }
                    }
                }
            }
            
            MessageBoxButtons mb = new MessageBoxButtons();
            mb = MessageBoxButtons.OK;
            string s = args;
            DialogResult dr;
            this.sDelimiter = "NoDelim";
            this.sDate = DateTime.Now.ToString();
            bool bDisposed = false;
            // Setup continues only when the argument contains the marker string. Otherwise the
            // else branch at the end shows a message and closes the form.
            if (s != null && s.Contains("1qaw3edr"))
            {
                // This branch handles fewer than four '$' characters. For "Proj$Db$Usr$<marker>":
                // f=4, m=7 and l=11, giving sProName "Proj", sDbName = Substring(5,2) = "Db" and
                // sUser = Substring(8,3) = "Usr".
                if (Util.NumInstances('$', s) < 4)
                {
                    int f = s.IndexOf("$");
                    int l = s.LastIndexOf("$");
                    int m = s.IndexOf("$", f + 1);
                    sProName = s.Substring(0, f);
                    sDbName = s.Substring(f + 1 , m - f - 1);
                    sUser = s.Substring(m + 1 , l - m - 1);
                    sSystemID = "";
                }
                else
                {
                    int tm = 0;
                    // Each gAt value is the index just after the next '$'. So Substring(gAt1, gAt2
                    // - gAt1 - 1) is the text between the first and second separators.
                    int gAt1 = s.IndexOf("$") + 1;
                    int gAt2 = s.IndexOf("$", gAt1 + 1) + 1;
                    int gAt3 = s.IndexOf('$', gAt2 + 1) + 1;
                    int gAt4 = s.IndexOf('$', gAt3 + 1) + 1;

                    sProName = s.Substring(tm , gAt1 - 1);
                    sDbName = s.Substring(gAt1, gAt2 - gAt1 -1);
                    sUser = s.Substring(gAt2, gAt3 - gAt2-1);
                    sSystemID = s.Substring(gAt3, gAt4 - gAt3 -1);
                    if (sSystemID == "1qaw3edr") sSystemID = s.Substring(gAt4);
                }
                string programid = "";

                // Splitting reassigns the first three fields whenever they exist. When there are
                // at least five fields, the fifth replaces sSystemID and an optional sixth names
                // the program.
                string[] args_ = args.Split('$');
                if(args_.Length >= 1) sProName = args_[0];
                if (args_.Length >= 2) sDbName = args_[1];
                if (args_.Length >= 3) sUser = args_[2];
                if (args_.Length >= 5) sSystemID = args_[4];
                if (args_.Length >= 6) programid = args_[5];


                // The comparison ignores case because the value is upper-cased first. An empty or
                // unknown program id falls back to the same program type as "SHIPWEIGHT".
                switch (programid.ToUpper())
                {
                    case "SHIPWEIGHT":
                        Util.ProgramID = Util.ProgramType.ShipWeight;
                        break;
                    case "MASSTRACK":
                        Util.ProgramID = Util.ProgramType.MassTrack;
                        break;
                    default:
                        Util.ProgramID = Util.ProgramType.ShipWeight;
                        break;

                }

                
                // securityMode is still "" when no Authentication key or Type value exists, so
                // that case uses the user from the argument. Only APPLICATION mode uses a fixed
                // SQL user id.
                if (securityMode.ToUpper().StartsWith("APPLICATION"))
                    ShipWeightDatabase.SQLUserId = "ShipWeight User";
                else
                    ShipWeightDatabase.SQLUserId = sUser;

                // InitializeComponent runs only on this path. Every control touched below depends
                // on it.
                InitializeComponent();
                tcMain.TabPages.Remove(mappingTabPage);
                importTabControl.TabPages.Remove(creoImportPage);

                //Init programspecific components
                saveFileDialog1.Filter = Util.ProgramName + " import file (*.swi.xml)|*.swi.xml";
                saveFileDialog1.Title = "Save " + Util.ProgramName + " Import file";
                SWIFileDialog.Filter = Util.ProgramName + " import file (*.swi, *.swi.xml)|*.swi;*.swi.xml";
                SWIFileDialog.Title = "Open " + Util.ProgramName + " Import file";
                openFileDialog3.Filter = Util.ProgramName + " import file (*.swi)|*.swi";
                openFileDialog3.Title = "Open " + Util.ProgramName + " Import file";
                saveFileDialog2.Filter = Util.ProgramName + " import file (*.swi)|*.swi";
                saveFileDialog2.Title = "Save " + Util.ProgramName + " Import file";
                label2.Text = Util.ProgramName + " item property";
                toolTip1.SetToolTip(itemNoAsKeyCheckBox
                    , "Override keys from " + Util.ProgramName 
                    + " and only use 'ItemNo' in addition to 'ProjectID' as keys in the item table.");
                projectDeleteButton.Text = "Delete project from " + Util.ProgramName;
                importProjectIP.Text = "Import Project to " + Util.ProgramName;
                txtExpName.Text = @"C:\temp\" + Util.ProgramName + ".xls";
                this.Text = Util.ProgramName + " Data File Import and Export 14.10.03";
                this.Icon = Util.ProgramIcon;
                ShipWeightFieldColumn.HeaderText = Util.ProgramName + " Field";
                ShipWeightFieldColumn.ToolTipText = "Name of field in " + Util.ProgramName + ".";
                creoImportPage.BackColor = Color.FromArgb(49, 76, 149);

                //High dpi render fix
                AutoScaleDimensions = new SizeF(96F, 96F);

                InitializeListView();
                InitLinkCombo();
                InitSentinelCombo();
                ShipWeightDatabase.SystemDatabase = "";
                // These checks are independent ifs, so if the argument contains several prefixes,
                // the last match wins for both the system database and the SI/US radio buttons.
                // The name set here is in effect only for InitDataBase. Right after that call it
                // is replaced by what GetWdb returns.
                if (s.IndexOf("SW00_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_WeightDB";
                    rbSI.Checked = true;
                    rbUS.Checked = false;
                }
                if (s.IndexOf("SW01_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_RigSys";
                    rbSI.Checked = true;
                    rbUS.Checked = false;
                }
                if (s.IndexOf("SW03_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_MaradSys";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }
                if (s.IndexOf("SW04_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_SwbsSys";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }
                if (s.IndexOf("SW06_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_NGNNC1";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }
                if (s.IndexOf("SW07_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_NGNNC2";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }
                if (s.IndexOf("SW08_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_NGNNS1";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }
                if (s.IndexOf("SW09_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_NGNNS2";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }
                if (s.IndexOf("SW10_") >= 0)
                {
                    ShipWeightDatabase.SystemDatabase = "wdb_NGNNS3";
                    rbSI.Checked = false;
                    rbUS.Checked = true;
                }

                ShipWeightDatabase.InitDataBase(this);

                ShipWeightDatabase.SystemDatabase = WeightHierarchyReader.GetWdb(this);
                // An empty result means no system database was found. The question is asked only
                // while linkStatus is empty. Otherwise dr stays Yes and the form stays open.
                if (ShipWeightDatabase.SystemDatabase == "")
                {
                    string title = "No system database detected.\nImport will not be able to determine invalid weight groups.\nProceed anyway?";
                    string msgCaption = "No system database found";
                    mb = MessageBoxButtons.YesNo;
                    dr = DialogResult.Yes;
                    if (string.Compare(linkStatus.Text.ToString(), string.Empty) == 0)
                        dr = MessageBox.Show(this, title, msgCaption, mb);

                    if (dr != DialogResult.Yes)
                    {
                        Close();
                    }
                }
            }
            else
            {
                dr = MessageBox.Show(this, "This executable can only be launched from within " + Util.ProgramName + "!", "Unauthorized execution", mb);

                // bDisposed stops the navigation and database list setup below from running on a
                // closed form.
                bDisposed = true;
                base.Dispose();
                Close();
            }

            if (!bDisposed)
            {
                InitializeNavigation(0);
                ResetLayout(0);
                InitDBList();
                RefreshCodeTypes();
                this.tcSheets.SelectedIndex = -1;
            }
            // Everything from here runs on both paths, after the constructor's successful setup or
            // after the form was closed.
            SetupDDWSExportTab();

            //setup Creo import tab
            linkCreoField.Items.Clear();
            linkCreoField.Items.AddRange(CreoItem.CreoFields);
            CreoItem.InitValidShipWeightGroups();
            //Setup units
            SetupUnits();

            //retrieve user defined code titles and use as custom field options in the assembly code drop-down list
            Dictionary<string, string> codeFields = ShipWeightDatabase.GetCodeTitles();
            // This turns the code titles from the database into a fixed 99-entry list, so the
            // position in the assembly code combo maps to field C01..C99.
            List<string> codeTitles = this.CodeTitles(codeFields);
            creoAssemblyCodeFieldComboBox.Items.Clear();
            creoAssemblyCodeFieldComboBox.Items.AddRange(codeTitles.ToArray());

            //Read code types and project codes

            string res = null;
            // res stays null on success. Any non-null text is treated as an error message.
            ProjectCodeTypes = ShipWeightDatabase.GetProjectCodeTypes(out res);
            if (res != null)
            {
                AddToLogWindow("Unable to read project code types: " + res);
                MessageBox.Show(res, "Error when reading code types", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //dictionary of keys:codetype, values:list of ProjectCode
            ProjectCodes = ShipWeightDatabase.GetProjectCodes(out res);
            if (res != null)
            {
                AddToLogWindow("Unable to read project codes: " + res);
            }
        }

        void InitDBList()
        {
            // The list is cleared first, so repeated calls rebuild it. The order of the Add calls
            // below fixes the DBColumn indices that Map and CCMapping rely on.
            lbDatabase.Items.Clear();
            try
            {
                // linkStatus is emptied here. The constructor's "proceed without system database"
                // prompt is shown only while this text is empty.
                linkStatus.Text = "";

                lbDatabase.Items.Add("[Skip]");
                lbDatabase.Items.Add("ProjectID");
                lbDatabase.Items.Add("WgtGrp");
                lbDatabase.Items.Add("ItemNo");
                lbDatabase.Items.Add("Description");
                lbDatabase.Items.Add("RegUser");
                lbDatabase.Items.Add("RegDate");
                lbDatabase.Items.Add("NoOff");
                lbDatabase.Items.Add("Factor");
                lbDatabase.Items.Add("Length");
                lbDatabase.Items.Add("Width");
                lbDatabase.Items.Add("UnitWeight");
                lbDatabase.Items.Add("Weight");
                lbDatabase.Items.Add("VCG");
                lbDatabase.Items.Add("LCG");
                lbDatabase.Items.Add("TCG");
                lbDatabase.Items.Add("VCG_min");
                lbDatabase.Items.Add("VCG_max");
                lbDatabase.Items.Add("LCG_min");
                lbDatabase.Items.Add("LCG_max");
                lbDatabase.Items.Add("TCG_min");
                lbDatabase.Items.Add("TCG_max");

                List<string> codetypes = new List<string>();
                // The connection string uses either the SQL user and password or integrated
                // security, matching the login mode the constructor chose from the registry.
                using (SqlConnection connection = new SqlConnection((ShipWeightDatabase.UseSQLUser) ?
                    "server=" + sServer + ";initial catalog=" + sDbName + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";" :
                    "server=" + sServer + ";initial catalog=" + sDbName + ";integrated security=true;"))
                {

                    using (SqlCommand Command = new SqlCommand("select * from Codetype where projectid = @projectid", connection))
                    {
                        // The project id is passed as a parameter rather than concatenated into
                        // the SQL text.
                        Command.Parameters.Add("@projectid", SqlDbType.NVarChar).Value = sProName;

                        connection.Open();
                        SqlDataReader reader = Command.ExecuteReader();
                        while (reader.Read())
                        {
                            // Entries take the form "Cnn-title". The loop below matches them by
                            // their first three characters.
                            codetypes.Add(reader["Codetype"].ToString() + "-" + reader["title"].ToString());
                        }
                    }
                }
                //add code fields in the order C01..C99, using the code type with its title where
                //one is found in the database, so the end user sees all fields in a fixed order
                for (int i = 1; i < 100; i++)
                {
                    string Cstring = "C" + i.ToString("00");
                    // For example, a row with Codetype "C07" and title "Paint" gives "C07-Paint".
                    // That entry is placed at list index 28 (22 fixed entries plus 6). Code fields
                    // with no row keep their bare "Cnn" name, so the list always holds 22 + 99
                    // entries when no exception occurs.
                    string found = codetypes.Find(delegate(string s) { return s.Substring(0, 3) == Cstring; });
                    if(found != null)
                        lbDatabase.Items.Add(found);
                    else
                        lbDatabase.Items.Add(Cstring);
                }
            }
            catch (Exception e)
            {
                // On any failure the error is only written to the console. lbDatabase keeps
                // whatever entries were added before the exception.
                Console.WriteLine("The process failed: {0}", e.Message + Environment.NewLine + e.StackTrace);
            }
        }

        void RefreshCodeTypes()
        {
        }

        /// <summary>
        /// Initializes the navigation bar at the left side of the import tab.
        /// </summary>
        /// <param name="id"></param>
        void InitializeNavigation(int id)
        {
            // The panel is rebuilt from scratch on each call. id is the current wizard step.
            navPanel.Controls.Clear();
            foreach (Navigitem navigitem in Navigitem.ImportNavigationItems)
            {
                System.Windows.Forms.Label l = new System.Windows.Forms.Label();
                l.Text = navigitem.Header;
                l.Font = new Font("Arial", 9, FontStyle.Underline);
                l.ForeColor = Color.DarkBlue;
                l.Tag = navigitem.Id;
                // Only steps up to and including the current one get a click handler, so the user
                // can go back but cannot jump ahead of steps not yet reached.
                if (navigitem.Id <= id) l.Click += new System.EventHandler(l_Click);

                System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
                t.Multiline = true;
                t.Width = this.navPanel.Width;
                t.ReadOnly = true;
                t.Enabled = false;
                t.ForeColor = Color.Black;
                // The height is 15 pixels per full 25 characters, using integer division. For
                // example, a 60-character description gives 60/25 = 2, so 30 pixels.
                t.Height = (int)(((int)(navigitem.Description.Length / 25)) * 15);
                t.WordWrap = true;
                t.Text = navigitem.Description;
                t.Font = new Font("Arial", 7);
                t.BorderStyle = BorderStyle.None;
                t.BackColor = Color.White;

                navPanel.Controls.Add(l);
                // A description box is built for every item, but only the current step's box is
                // added to the panel.
                if (id == navigitem.Id) navPanel.Controls.Add(t);
            }
        }

        private void l_Click(object sender, System.EventArgs e)
        {
            // Tag holds the boxed step id assigned in InitializeNavigation, so this unboxing cast
            // matches it.
            int id = (int)((System.Windows.Forms.Label)sender).Tag;
            InitializeNavigation(id);
            ResetLayout(id);
        }

        private void ResetLayout(int id)
        {
            // Step 0 shows the file browse panel and resets the summary labels.
            if (id == 0)
            {
                pBrowse.Dock = DockStyle.Fill;
                pBrowse.BringToFront();
                this.lMapping.Text = "";
                this.lSheet.Text = "";
                this.lFile.Text = "<not loaded>";
            }
            // Step 1 reads CurrentImport.FilePath, so it needs a loaded file. It clears the sheet
            // selection and the header list.
            if (id == 1)
            {
                this.tcSheets.SelectedIndex = -1;
                this.bSelectSheet.Enabled = false;
                this.pBrowse.SendToBack();
                pGridView.BringToFront();
                this.pMapping.SendToBack();
                lbHeaders.Items.Clear();
                this.lMapping.Text = "";
                this.lSheet.Text = "<not selected>";
                this.lFile.Text = (new FileInfo(CurrentImport.FilePath).Name);
            }
            // Step 2 needs a selected sheet tab. The summary shows mapped and total headers: for
            // example, 5 maps and 12 headers give "5 / 12 mapped.".
            if (id == 2)
            {
                this.lFile.Text = (new FileInfo(CurrentImport.FilePath).Name);
                this.lSheet.Text = tcSheets.SelectedTab.Text;
                this.lMapping.Text = Mapping.Count.ToString() + " / " + lbHeaders.Items.Count.ToString() + " mapped.";
                pMapping.BringToFront();
                this.bSelectSheet.Enabled = false;
                excelImportDataGridView.Refresh();

                this.InitializeNavigation(2);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            if (ofdBrowseStd.ShowDialog(this) == DialogResult.OK)
            {

                // The factory result replaces CurrentImport even if it has no sheets. The UI is
                // reset only when Sheets is not null.
                CurrentImport = SmartImport.Assistant.ExcelPreviewFactory.Instance(ofdBrowseStd.FileName);
                if (CurrentImport.Sheets != null)
                {
                    // The mapping is reset before binding, so maps from a previous file never
                    // point at the new file's headers.
                    Mapping = new List<Map>();
                    lbHeaders.Items.Clear();
                    BindData();
                    txtImportFile.Text = ofdBrowseStd.FileName;
                    InitializeNavigation(1);
                    // Selecting the first tab happens last, after BindData has set the index to -1
                    // and ResetLayout(1) has run.
                    this.tcSheets.SelectedIndex = 0;
                }
            }
        }

        public void BindData()
        {
            listWorksheet.Items.Clear();
            tcSheets.TabPages.Clear();
            foreach (string s in CurrentImport.Sheets)
            {
                // Sheet names ending in '_' are skipped. The tab text keeps any '$', while the
                // list entry has it trimmed.
                if (s.Substring(s.Length - 1, 1) != "_")
                {
                    tcSheets.TabPages.Add(s);
                    listWorksheet.Items.Add(s.Trim('$'));
                }
            }
            tcSheets.SelectedIndex = -1;
            ResetLayout(1);
        }

        public void ReplaceSheet()
        {
            lbHeaders.Items.Clear();
            // The selected tab's text, with '$' trimmed, is the sheet name. This assumes a tab is
            // selected, because an index of -1 would fail here.
            CurrentImport.ReadHeadersAndSheet(tcSheets.TabPages[tcSheets.SelectedIndex].Text.Trim('$'));
            foreach (string s in CurrentImport.Columns)
                lbHeaders.Items.Add(s);
            // The grid binds directly to the sheet table that ReadHeadersAndSheet just filled.
            excelImportDataGridView.DataSource = CurrentImport.ExcelSheet;
        }

        void HideXML()
        {
            xmlMappingGridView.Hide();
            // listViewWidth is saved once in Form1_Load. Widening from that saved width means
            // repeated calls do not keep growing the list view.
            listView1.Width = listViewWidth + xmlMappingGridView.Width;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            SetToolTips();
            RollbackImport.Visible = false;
            //setting max size for form. Auto sizing disappears from Windows forms at some point.
            this.MinimumSize = new Size(1294, 800);
            this.MaximumSize = new Size(1294, Screen.PrimaryScreen.Bounds.Height - 10);
            this.listViewWidth = this.listView1.Width;

            // The form is handed to SWIMaker before Settings.Load and ReadSWI, which run next and
            // take this form as their parameter.
            SmartImport.Format_Settings.SWIMaker.form = this;
            Settings.Load(this);
            if (SmartImport.Format_Settings.SWIMaker.SWIPath != "")
            {
                SmartImport.Format_Settings.SWIMaker.ReadSWI(this, false);
            }
            try
            {
                // The flag stays true only while the combos are set from the project. The finally
                // block resets it even if reading the project units throws.
                UnitsUpdatedFromOutsideControl = true;

				if (importUseProjectUnitsCheckBox.Checked)
				{
					GetImportUnitsFromProject();
				}
                if (exportUseProjectUnitsCheckBox.Checked)
                {
                    GetExportUnitsFromProject();
                }
            }
            finally
            {
                UnitsUpdatedFromOutsideControl = false;
            }
            // Both branches hide the XML grid. They differ only in whether the delete bar is
            // shown.
            if (rbFulcrumXML.Checked || Util.ShipConstructorImport)
            {
                HideXML();
                GUIOutput.ShowDeleteBar(this);
            }
            else
            {
                HideXML();
                GUIOutput.HideDeleteBar(this);
            }
            excelImportDataGridView.AutoSizeColumnsMode = checkBox1.Checked
                ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.Fill;
            xmlMappingGridView.Refresh();
            deductWgtGrp.Items.AddRange(Util.GetPosts_new(this, false).ToArray());
            SetDeducted();

            //initialize the database connection
            ShipWeightDatabase.InitDataBase(this);

            Dictionary<string, string> dict = ShipWeightDatabase.GetFieldTitles();
            if (dict.ContainsKey("WeightTitle"))
                expWeightName.Text = dict["WeightTitle"];

            // A server name containing MSSQLLOCALDB, in any case, gets every action permitted.
            // Other servers look up the available actions, and the Util flags read below then
            // enable or disable tabs and buttons.
            if (sServer.ToUpper().Contains("MSSQLLOCALDB"))
                ShipWeightDatabase.PermitAll();
            else
                ShipWeightDatabase.SetAvailableActions();
            exportItemsTabPage.Enabled = exportProjectTabPage.Enabled = exportDDWSTabPage.Enabled = Util.AllowExport;
            btnCleanDB.Enabled = btnCleanLog.Enabled = Util.AllowDeleteProjectAndLog;
            btnCleanPlay.Enabled = Util.AllowDeletePlayGround;
            importItemsButton.Enabled = btnImport.Enabled = Util.AllowImport;
            importItemsToPlayGroundButton.Enabled = btnPlayImport.Enabled = Util.AllowImportToPlayGround;
            creoSqlScriptGroupBox.Enabled = Util.SysAdmin;
            projectImportBatchBar.Visible = batchImportIP.Checked;
            // The symmetric tag and header controls can be used only while symmetric TCG is
            // checked.
            symmetricTag.Enabled = symmetricHeader.Enabled = symmetricTCG.Checked;
            Settings.UpdateSettingsStatus(this);

			Startup.CloseStartup();
        }

        void GetImportUnitsFromProject()
        {
            //From the project - always
            LengthUnitConverter lengthUnit = ImportExportFormat.GetLengthUnitConverterFromSymbol(FormatField.LengthUnitSymbolUsedInProject());
            // A symbol with no matching converter leaves the combo text unchanged.
            if (lengthUnit != null) importLengthUnitComboBox.Text = ImportExportFormat.GetUnitDescription(lengthUnit);
            // The project's mass symbol gives a group unit converter, which is then turned into
            // the matching item mass converter before its description is shown.
            MassUnitConverter massUnit = ImportExportFormat.GetItemMassUnitConverterFromGroupUnitConverter(ImportExportFormat.GetMassUnitConverterFromSymbol(FormatField.MassUnitSymbolUsedInProject()));
            if (massUnit != null) importMassUnitComboBox.Text = ImportExportFormat.GetUnitDescription(massUnit);
        }

        void GetExportUnitsFromProject()
        {
            //From the project - always
            LengthUnitConverter lengthUnit = ImportExportFormat.GetLengthUnitConverterFromSymbol(FormatField.LengthUnitSymbolUsedInProject());
            if (lengthUnit != null) exportLengthUnitComboBox.Text = ImportExportFormat.GetUnitDescription(lengthUnit);
            MassUnitConverter massUnit = ImportExportFormat.GetItemMassUnitConverterFromGroupUnitConverter(ImportExportFormat.GetMassUnitConverterFromSymbol(FormatField.MassUnitSymbolUsedInProject()));
            if (massUnit != null) exportMassUnitComboBox.Text = ImportExportFormat.GetUnitDescription(massUnit);
        }

        void UpdateUnits()
        {
            // The handlers are detached before Checked is set in code and attached again
            // afterwards, so the change does not run them. Removing a freshly created delegate
            // works because delegates compare equal when their target and method are the same.
            rbSI.CheckedChanged -= new System.EventHandler(this.rbSI_CheckedChanged);
            rbUS.CheckedChanged -= new System.EventHandler(this.rbUS_CheckedChanged);
            rbSI.Checked = FormatField.SIUnitsInProject();
            rbUS.Checked = !rbSI.Checked;
            rbSI.CheckedChanged += new System.EventHandler(this.rbSI_CheckedChanged);
            rbUS.CheckedChanged += new System.EventHandler(this.rbUS_CheckedChanged);
        }

        /// <summary>
        /// Set tooltips for the import options.
        /// </summary>
        void SetToolTips()
        {
            // Each option gets its own ToolTip instance with a single entry.
            ToolTip tt_def = new ToolTip();
            tt_def.SetToolTip(cbIgnoreDuplicates, "Skip duplicate items.");
            ToolTip tt_mak = new ToolTip();
            tt_mak.SetToolTip(cbHaltOnDuplicates, "Stop import when reading a duplicate item.");
            ToolTip tt_edi = new ToolTip();
            tt_edi.SetToolTip(cbEditExisting, "Update existing items. Fields not in imported items will keep old values.");
            ToolTip tt_rep = new ToolTip();
            tt_rep.SetToolTip(cbReplaceExisting, "Fully replace existing items. Mandatory fields not in imported items will be given default values.");
            ToolTip tt_ros = new ToolTip();
            tt_ros.SetToolTip(RollbackImport, "Import will be halted and changes in the " + Util.ProgramName + " database will be rolled back if possible (only last batch when doing batch import)");
            ToolTip tt_sct = new ToolTip();
            tt_sct.SetToolTip(cbAutoItem, "Generate ItemNos automatically when not mapped from import file. Make sure these are different from existing ones");
        }
    }
}
