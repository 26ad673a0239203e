/*
 * Creates and configures the import form's controls, dialogs and data bindings.
 */
using System;
using System.Windows.Forms;

namespace SmartImport.Forms
{
    public partial class ImportForm : Form
    {
        /// <summary>
        /// Suspends layout, sets up the first controls, then calls InitializeComponentPart2 to
        /// Part5 in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SWIFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.iTEMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sWItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sWItems = new SmartImport.SWItems();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ofdBrowseStd = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog4 = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.swItems1 = new SmartImport.SWItems();
            this.openFileDialog5 = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog6 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.excelImportAssistantTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lDone = new System.Windows.Forms.Label();
            this.lMapping = new System.Windows.Forms.Label();
            this.lMappingInfo = new System.Windows.Forms.Label();
            this.lSheet = new System.Windows.Forms.Label();
            this.lSheetInfo = new System.Windows.Forms.Label();
            this.lFile = new System.Windows.Forms.Label();
            this.lFileInfo = new System.Windows.Forms.Label();
            this.navPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.pMapping = new System.Windows.Forms.Panel();
            this.importItemsToPlayGroundButton = new System.Windows.Forms.Button();
            this.bAddCustom = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.importItemsButton = new System.Windows.Forms.Button();
            this.lbMapping = new System.Windows.Forms.ListBox();
            this.lbDatabase = new System.Windows.Forms.ListBox();
            this.lbHeaders = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pGridView = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bSelectSheet = new System.Windows.Forms.Button();
            this.tcSheets = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.excelImportDataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.pBrowse = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.importMainTabPage = new System.Windows.Forms.TabPage();
            this.creoImportLabel = new System.Windows.Forms.Label();
            this.shipConstructorImportLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.SentinelComboBox = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.deleteBar = new System.Windows.Forms.ProgressBar();
            this.readerProgressBar = new System.Windows.Forms.ProgressBar();
            this.readerBatchProgressBar = new System.Windows.Forms.ProgressBar();
            this.RollbackImport = new System.Windows.Forms.Button();
            this.delBarText = new System.Windows.Forms.TextBox();
            this.PGBarText = new System.Windows.Forms.TextBox();
            this.batchBarText = new System.Windows.Forms.TextBox();
            this.deleteLabel = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.batchLabel = new System.Windows.Forms.Label();
            this.batchBar = new System.Windows.Forms.ProgressBar();
            this.xmlMappingGridView = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.btnPlayImport = new System.Windows.Forms.Button();
            this.importTabControl = new System.Windows.Forms.TabControl();
            this.importTabPage = new System.Windows.Forms.TabPage();
            this.symmetricTCG = new System.Windows.Forms.CheckBox();
            this.gbImportSource = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.symmetricTag = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tempWeightGroupTextBox = new System.Windows.Forms.TextBox();
            this.symmetricHeader = new System.Windows.Forms.TextBox();
            this.allowImportIntoNonLeafSwbsGroupsCheckBoxMirror = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.rbCreo = new System.Windows.Forms.RadioButton();
            this.rbShipConstructor = new System.Windows.Forms.RadioButton();
            this.cbAllSheets = new System.Windows.Forms.CheckBox();
            this.SFICB = new System.Windows.Forms.CheckBox();
            this.PreViewImport = new System.Windows.Forms.CheckBox();
            this.MiberixCB = new System.Windows.Forms.CheckBox();
            this.accessTablesCB = new System.Windows.Forms.ComboBox();
            this.rbFulcrumXML = new System.Windows.Forms.RadioButton();
            this.listWorksheet = new System.Windows.Forms.ComboBox();
            this.txtAccess = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rbAccess = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rbExcel = new System.Windows.Forms.RadioButton();
            this.txt2nd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbCustomDelim = new System.Windows.Forms.RadioButton();
            this.rbTabDelim = new System.Windows.Forms.RadioButton();
            this.rbNoDelim = new System.Windows.Forms.RadioButton();
            this.FFLabel = new System.Windows.Forms.Label();
            this.btnBrowseImport = new System.Windows.Forms.Button();
            this.txtImportFile = new System.Windows.Forms.TextBox();
            this.optionsTabPage = new System.Windows.Forms.TabPage();
            this.addCodeValueToListCheckBox = new System.Windows.Forms.CheckBox();
            this.updateWorkBreakdownStructureCheckBox = new System.Windows.Forms.CheckBox();
            this.DoNotUpdateWeightGroupCheckBox = new System.Windows.Forms.CheckBox();
            this.itemNoAsKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.NonExistingWeightGroupsCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbNoLimits = new System.Windows.Forms.RadioButton();
            this.cbLimitsHalt = new System.Windows.Forms.RadioButton();
            this.cbLimitsReport = new System.Windows.Forms.RadioButton();
            this.ignoreEmptyWeightGroup = new System.Windows.Forms.CheckBox();
            this.BatchGroupBox = new System.Windows.Forms.GroupBox();
            this.BatchSize = new System.Windows.Forms.TextBox();
            this.cbBatch = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbIgnoreDuplicates = new System.Windows.Forms.RadioButton();
            this.cbReplaceExisting = new System.Windows.Forms.RadioButton();
            this.cbEditExisting = new System.Windows.Forms.RadioButton();
            this.cbHaltOnDuplicates = new System.Windows.Forms.RadioButton();
            this.numAutoItemStep = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.numAutoPad = new System.Windows.Forms.NumericUpDown();
            this.cbAutoPad = new System.Windows.Forms.CheckBox();
            this.numAutoItem = new System.Windows.Forms.NumericUpDown();
            this.cbAutoItem = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.padNo = new System.Windows.Forms.NumericUpDown();
            this.btnPad = new System.Windows.Forms.Button();
            this.btnCalcCodes = new System.Windows.Forms.Button();
            this.nudHeaderRows = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.cbTrim = new System.Windows.Forms.CheckBox();
            this.cbLog = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCleanPlay = new System.Windows.Forms.Button();
            this.btnCleanLog = new System.Windows.Forms.Button();
            this.btnCleanDB = new System.Windows.Forms.Button();
            this.transTabPage = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.translationLabel = new System.Windows.Forms.Label();
            this.Trans_DZ = new System.Windows.Forms.TextBox();
            this.Trans_RotZ = new System.Windows.Forms.TextBox();
            this.Trans_DY = new System.Windows.Forms.TextBox();
            this.TransRegGroup = new System.Windows.Forms.GroupBox();
            this.Trans_RA = new System.Windows.Forms.TextBox();
            this.TransRegTrlCB = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.TransRegRotCB = new System.Windows.Forms.CheckBox();
            this.Trans_DX = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Trans_RotY = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TransNoneRB = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.Trans_RotX = new System.Windows.Forms.TextBox();
            this.TransMPEXGroup = new System.Windows.Forms.GroupBox();
            this.Trans_PtY_Z = new System.Windows.Forms.TextBox();
            this.Trans_PtY_Y = new System.Windows.Forms.TextBox();
            this.Trans_PtY_X = new System.Windows.Forms.TextBox();
            this.Trans_PtX_Z = new System.Windows.Forms.TextBox();
            this.Trans_PtX_Y = new System.Windows.Forms.TextBox();
            this.Trans_PtX_X = new System.Windows.Forms.TextBox();
            this.Trans_OZ = new System.Windows.Forms.TextBox();
            this.Trans_OY = new System.Windows.Forms.TextBox();
            this.Trans_OX = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TransRegRB = new System.Windows.Forms.RadioButton();
            this.TransMPEXRB = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.rotationLabel = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.logTabPage = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.ReportButton = new System.Windows.Forms.Button();
            this.cbDuplicate = new System.Windows.Forms.CheckBox();
            this.btnSimulate = new System.Windows.Forms.Button();
            this.btnTestSWI = new System.Windows.Forms.Button();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.deductTabPage = new System.Windows.Forms.TabPage();
            this.deductItemNo = new System.Windows.Forms.TextBox();
            this.deductDescription = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.deductWgtGrp = new System.Windows.Forms.ComboBox();
            this.deductEnable = new System.Windows.Forms.CheckBox();
            this.importProjectTabPage = new System.Windows.Forms.TabPage();
            this.projectImportProgressBar = new System.Windows.Forms.ProgressBar();
            this.projectImportBatchBar = new System.Windows.Forms.ProgressBar();
            this.RollbackProjectImport = new System.Windows.Forms.Button();
            this.projectImportBatchLabel = new System.Windows.Forms.Label();
            this.projectImportLabel = new System.Windows.Forms.Label();
            this.batchImportIP = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.xmlProjectFile = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.ownProjectNameIP = new System.Windows.Forms.TextBox();
            this.projectDeleteButton = new System.Windows.Forms.Button();
            this.importProjectIP = new System.Windows.Forms.Button();
            this.shipConstructorImportPage = new System.Windows.Forms.TabPage();
            this.allowImportIntoNonLeafSwbsGroupsCheckBox = new System.Windows.Forms.CheckBox();
            this.TSVDeleteBrowse = new System.Windows.Forms.Button();
            this.TSVImportBrowse = new System.Windows.Forms.Button();
            this.TSVFilterTextBox = new System.Windows.Forms.TextBox();
            this.TSVFilterCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.TSVMaxZTextBox = new System.Windows.Forms.TextBox();
            this.TSVMinZTextBox = new System.Windows.Forms.TextBox();
            this.TSVMaxYTextBox = new System.Windows.Forms.TextBox();
            this.TSVMinYTextBox = new System.Windows.Forms.TextBox();
            this.TSVMaxXTextBox = new System.Windows.Forms.TextBox();
            this.TSVMinXTextBox = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.TSVDeletedItemsTextBox = new System.Windows.Forms.TextBox();
            this.TSVImportFileTextBox = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.creoImportPage = new System.Windows.Forms.TabPage();
            this.creoAssemblyHierarchyFileBrowseButton = new System.Windows.Forms.Button();
            this.creoAssemblyHierarchyFileTextBox = new System.Windows.Forms.TextBox();
            this.creoImportFromAssemblyHierarchyCheckBox = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.creoAssemblyCodeFieldComboBox = new System.Windows.Forms.ComboBox();
            this.creoSqlScriptGroupBox = new System.Windows.Forms.GroupBox();
            this.creoMoveDuplicatesToTempCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.creoDensityMaxTextBox = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.creoDensityMinTextBox = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.creoMaxZTextBox = new System.Windows.Forms.TextBox();
            this.creoMaxXTextBox = new System.Windows.Forms.TextBox();
            this.creoMaxYTextBox = new System.Windows.Forms.TextBox();
            this.creoMaxWeightTextBox = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.scriptStatusTextBox = new System.Windows.Forms.TextBox();
            this.creoRunSqlLScriptButton = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.creoSqlScriptTextBox = new System.Windows.Forms.TextBox();
            this.creoSqlScriptFileBrowseButton = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.creoImportFileBrowseButton = new System.Windows.Forms.Button();
            this.creoImportFileTextBox = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.previewCreoImportCheckBox = new System.Windows.Forms.CheckBox();
            this.creoPartsToSkipTextBox = new System.Windows.Forms.TextBox();
            this.creoGroupComboBox = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.ImporItemsInSelectedCreoGroupRadioButton = new System.Windows.Forms.RadioButton();
            this.creoSubAssembliesToImportDirectlyTextBox = new System.Windows.Forms.TextBox();
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton = new System.Windows.Forms.RadioButton();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.PosIndicators = new System.Windows.Forms.GroupBox();
            this.txtPZ = new System.Windows.Forms.TextBox();
            this.rbPZ = new System.Windows.Forms.RadioButton();
            this.txtPY = new System.Windows.Forms.TextBox();
            this.rbPY = new System.Windows.Forms.RadioButton();
            this.txtPX = new System.Windows.Forms.TextBox();
            this.rbPX = new System.Windows.Forms.RadioButton();
            this.rbPNone = new System.Windows.Forms.RadioButton();
            this.gbEditDef = new System.Windows.Forms.GroupBox();
            this.flArrowLabel = new System.Windows.Forms.Label();
            this.flStartLabel = new System.Windows.Forms.Label();
            this.linkCreoLabel = new System.Windows.Forms.Label();
            this.linkCreoField = new System.Windows.Forms.ComboBox();
            this.linkFieldType = new System.Windows.Forms.ComboBox();
            this.linkTypeLabel = new System.Windows.Forms.Label();
            this.linkFulcrumLabel = new System.Windows.Forms.Label();
            this.linkFulcrumField = new System.Windows.Forms.ComboBox();
            this.linkMult = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbCheckDB = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.linkMaxLim = new System.Windows.Forms.TextBox();
            this.linkCheckLimits = new System.Windows.Forms.CheckBox();
            this.linkMinLim = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.linkFieldTitle = new System.Windows.Forms.TextBox();
            this.linkCheckDecimals = new System.Windows.Forms.CheckBox();
            this.linkNumDecimals = new System.Windows.Forms.NumericUpDown();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.linkSWField = new System.Windows.Forms.ComboBox();
            this.flEndLabel = new System.Windows.Forms.Label();
            this.flTextLabel = new System.Windows.Forms.Label();
            this.flLinkColTo = new System.Windows.Forms.TextBox();
            this.flLinkColFrom = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.NegInidcators = new System.Windows.Forms.GroupBox();
            this.txtZ = new System.Windows.Forms.TextBox();
            this.rbZ = new System.Windows.Forms.RadioButton();
            this.txtY = new System.Windows.Forms.TextBox();
            this.rbY = new System.Windows.Forms.RadioButton();
            this.txtX = new System.Windows.Forms.TextBox();
            this.rbX = new System.Windows.Forms.RadioButton();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.proBar = new System.Windows.Forms.ProgressBar();
            this.linkStatus = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.exportMainTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.exportItemsTabPage = new System.Windows.Forms.TabPage();
            this.expBlueCalc = new System.Windows.Forms.CheckBox();
            this.exportTransformationCB = new System.Windows.Forms.CheckBox();
            this.expWgtGrps = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.expWeightName = new System.Windows.Forms.TextBox();
            this.txtExpFilter = new System.Windows.Forms.TextBox();
            this.txtExpName = new System.Windows.Forms.TextBox();
            this.expWeightCalcCol = new System.Windows.Forms.CheckBox();
            this.expNegColor = new System.Windows.Forms.CheckBox();
            this.rbExpFlat = new System.Windows.Forms.RadioButton();
            this.exportProgressBar = new System.Windows.Forms.ProgressBar();
            this.rbExpXlsx = new System.Windows.Forms.RadioButton();
            this.button9 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.cbFilter = new System.Windows.Forms.CheckBox();
            this.rbExpCsv = new System.Windows.Forms.RadioButton();
            this.rbExpXls = new System.Windows.Forms.RadioButton();
            this.btnExport = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.exportProjectTabPage = new System.Windows.Forms.TabPage();
            this.projectDir = new System.Windows.Forms.Button();
            this.projectExportFile = new System.Windows.Forms.TextBox();
            this.exportTableLabel = new System.Windows.Forms.Label();
            this.projectExportProgressBar = new System.Windows.Forms.ProgressBar();
            this.exportProject = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.exportDDWSTabPage = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.FrameTestTextBox = new System.Windows.Forms.TextBox();
            this.DDWSExportLastFrameComboBox = new System.Windows.Forms.ComboBox();
            this.DDWSExportFirstFrameComboBox = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.DDWSExportFrameSpacingFileButton = new System.Windows.Forms.Button();
            this.DDWSFrameSpacingExportFileTextBox = new System.Windows.Forms.TextBox();
            this.DDWSExportCompartmentSuffixTextBox = new System.Windows.Forms.TextBox();
            this.DDWSExportUnitsCodeComboBox = new System.Windows.Forms.ComboBox();
            this.DDWSExportNotesCodeComboBox = new System.Windows.Forms.ComboBox();
            this.DDWSExportCompartmentCodeComboBox = new System.Windows.Forms.ComboBox();
            this.DDWSExportFilterTextBox = new System.Windows.Forms.TextBox();
            this.DDWSExportFilterCheckBox = new System.Windows.Forms.CheckBox();
            this.DDWSExportProgressBar = new System.Windows.Forms.ProgressBar();
            this.DDWSExportButton = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.DDWSExportCompartmentsFileButton = new System.Windows.Forms.Button();
            this.DDWSExportItemsFileButton = new System.Windows.Forms.Button();
            this.DDWSCompartmentsExportFileTextBox = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.DDWSItemExportFileTextBox = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView2 = new System.Windows.Forms.ListView();
            this.mappingTabPage = new System.Windows.Forms.TabPage();
            this.importSWIButton = new System.Windows.Forms.Button();
            this.mappingDeleteButton = new System.Windows.Forms.Button();
            this.mappingSaveButton = new System.Windows.Forms.Button();
            this.selectMappingComboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.MappingDataGridView = new System.Windows.Forms.DataGridView();
            this.FromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InputFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ShipWeightFieldColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MinimumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MultiplierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FieldTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.importMassUnitComboBox = new System.Windows.Forms.ComboBox();
            this.importUseProjectUnitsCheckBox = new System.Windows.Forms.CheckBox();
            this.importLengthUnitComboBox = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.exportMassUnitComboBox = new System.Windows.Forms.ComboBox();
            this.exportUseProjectUnitsCheckBox = new System.Windows.Forms.CheckBox();
            this.exportLengthUnitComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbSI = new System.Windows.Forms.RadioButton();
            this.rbUS = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.autoUnits = new System.Windows.Forms.CheckBox();
            this.settingsStatus = new System.Windows.Forms.TextBox();
            this.CSVSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.replacementGroupBox = new System.Windows.Forms.GroupBox();
            this.ExportTextFieldReplacementCheckBox = new System.Windows.Forms.CheckBox();
            this.ExportTextFieldReplacementInfoTextBox = new System.Windows.Forms.TextBox();
            this.ExportTextFieldReplacementTextBox = new System.Windows.Forms.TextBox();
            this.ExportNumericalFieldReplacementInfoTextBox = new System.Windows.Forms.TextBox();
            this.ExportNumericalFieldReplacementTextBox = new System.Windows.Forms.TextBox();
            this.ExportNumericalFieldReplacementCheckBox = new System.Windows.Forms.CheckBox();
            this.ExportCustomDelimiterInfoTextBox = new System.Windows.Forms.TextBox();
            this.CustomDelimiterExportTextBox = new System.Windows.Forms.TextBox();
            this.ExportEncloseValuesWithQuotesMarksCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ImportCustomDelimiterInfoTextBox = new System.Windows.Forms.TextBox();
            this.txtCustomDelim = new System.Windows.Forms.TextBox();
            this.openXMLProject = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog3 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.exportWBSTabPage = new System.Windows.Forms.TabPage();
            this.WBSExportProgressBar = new System.Windows.Forms.ProgressBar();
            this.label46 = new System.Windows.Forms.Label();
            this.exportWgtGrps = new System.Windows.Forms.Button();
            this.wgtGrpDir = new System.Windows.Forms.Button();
            this.wgtExportFile = new System.Windows.Forms.TextBox();
            this.DDWSExportItemsFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DDWSExportCompartmentsFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.DDWSExportFrameSpacingFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.shipConstructorImportOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.shipConstructorDeletedOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.creoImportFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.scriptFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.creoAssemblyHierarchyFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.iTEMTableAdapter = new SmartImport.SWItemsTableAdapters.ITEMTableAdapter();
            this.itemTableAdapter1 = new SmartImport.SWItemsTableAdapters.ITEMTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.iTEMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sWItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sWItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swItems1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tcMain.SuspendLayout();
            this.excelImportAssistantTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pMapping.SuspendLayout();
            this.pGridView.SuspendLayout();
            this.tcSheets.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelImportDataGridView)).BeginInit();
            this.pBrowse.SuspendLayout();
            this.importMainTabPage.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xmlMappingGridView)).BeginInit();
            this.importTabControl.SuspendLayout();
            this.importTabPage.SuspendLayout();
            this.gbImportSource.SuspendLayout();
            this.optionsTabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.BatchGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoItemStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoPad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoItem)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.padNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaderRows)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.transTabPage.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.TransRegGroup.SuspendLayout();
            this.TransMPEXGroup.SuspendLayout();
            this.logTabPage.SuspendLayout();
            this.deductTabPage.SuspendLayout();
            this.importProjectTabPage.SuspendLayout();
            this.shipConstructorImportPage.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.creoImportPage.SuspendLayout();
            this.creoSqlScriptGroupBox.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.PosIndicators.SuspendLayout();
            this.gbEditDef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkNumDecimals)).BeginInit();
            this.NegInidcators.SuspendLayout();
            this.exportMainTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.exportItemsTabPage.SuspendLayout();
            this.exportProjectTabPage.SuspendLayout();
            this.exportDDWSTabPage.SuspendLayout();
            this.panel2.SuspendLayout();
            this.mappingTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MappingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.CSVSettingsGroupBox.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.replacementGroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.exportWBSTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "ShipWeight import file (*.swi.xml)|*.swi.xml";
            this.saveFileDialog1.InitialDirectory = ".\\";
            this.saveFileDialog1.Title = "Save ShipWeight Import file";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // SWIFileDialog
            // 
            this.SWIFileDialog.Filter = "ShipWeight import file (*.swi, *.swi.xml)|*.swi;*.swi.xml";
            this.SWIFileDialog.InitialDirectory = ".\\";
            this.SWIFileDialog.Title = "Open ShipWeight Import file";
            this.SWIFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog2_FileOk);
            // 
            // iTEMBindingSource
            // 
            this.iTEMBindingSource.DataMember = "ITEM";
            this.iTEMBindingSource.DataSource = this.sWItemsBindingSource;
            // 
            // sWItemsBindingSource
            // 
            this.sWItemsBindingSource.DataSource = this.sWItems;
            this.sWItemsBindingSource.Position = 0;
            // 
            // sWItems
            // 
            this.sWItems.DataSetName = "SWItems";
            this.sWItems.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ofdBrowseStd
            // 
            this.ofdBrowseStd.DefaultExt = "xls";
            this.ofdBrowseStd.Filter = "Excel file|*.xls*";
            this.ofdBrowseStd.Title = "Find your Excel file to import";
            this.ofdBrowseStd.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdBrowseStd_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // openFileDialog3
            // 
            this.openFileDialog3.Filter = "ShipWeight import file (*.swi)|*.swi";
            this.openFileDialog3.InitialDirectory = ".\\";
            this.openFileDialog3.Title = "Open ShipWeight Import file";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "ShipWeight import file (*.swi)|*.swi";
            this.saveFileDialog2.InitialDirectory = ".\\";
            this.saveFileDialog2.Title = "Save ShipWeight Import file";
            // 
            // openFileDialog4
            // 
            this.openFileDialog4.DefaultExt = "xls";
            this.openFileDialog4.Filter = "Excel file|*.xls*";
            this.openFileDialog4.Title = "Find your Excel file to import";
            // 
            // bindingSource3
            // 
            this.bindingSource3.DataMember = "ITEM";
            this.bindingSource3.DataSource = this.bindingSource2;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.swItems1;
            this.bindingSource2.Position = 0;
            // 
            // swItems1
            // 
            this.swItems1.DataSetName = "SWItems";
            this.swItems1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // openFileDialog6
            // 
            this.openFileDialog6.FileName = "openFileDialog6";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tcMain);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1294, 911);
            this.splitContainer2.SplitterDistance = 1043;
            this.splitContainer2.TabIndex = 41;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.excelImportAssistantTabPage);
            this.tcMain.Controls.Add(this.importMainTabPage);
            this.tcMain.Controls.Add(this.exportMainTabPage);
            this.tcMain.Controls.Add(this.mappingTabPage);
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(1043, 908);
            this.tcMain.TabIndex = 38;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            this.tcMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcMain_Selected);
            // 
            // excelImportAssistantTabPage
            // 
            this.excelImportAssistantTabPage.Controls.Add(this.splitContainer1);
            this.excelImportAssistantTabPage.Location = new System.Drawing.Point(4, 22);
            this.excelImportAssistantTabPage.Name = "excelImportAssistantTabPage";
            this.excelImportAssistantTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.excelImportAssistantTabPage.Size = new System.Drawing.Size(1035, 882);
            this.excelImportAssistantTabPage.TabIndex = 0;
            this.excelImportAssistantTabPage.Text = "Excel Import Assistant";
            this.excelImportAssistantTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.lDone);
            this.splitContainer1.Panel1.Controls.Add(this.lMapping);
            this.splitContainer1.Panel1.Controls.Add(this.lMappingInfo);
            this.splitContainer1.Panel1.Controls.Add(this.lSheet);
            this.splitContainer1.Panel1.Controls.Add(this.lSheetInfo);
            this.splitContainer1.Panel1.Controls.Add(this.lFile);
            this.splitContainer1.Panel1.Controls.Add(this.lFileInfo);
            this.splitContainer1.Panel1.Controls.Add(this.navPanel);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.pMapping);
            this.splitContainer1.Panel2.Controls.Add(this.pGridView);
            this.splitContainer1.Panel2.Controls.Add(this.pBrowse);
            this.splitContainer1.Size = new System.Drawing.Size(1029, 876);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.TabIndex = 9;
            // 
            // lDone
            // 
            this.lDone.AutoSize = true;
            this.lDone.Location = new System.Drawing.Point(15, 592);
            this.lDone.Name = "lDone";
            this.lDone.Size = new System.Drawing.Size(0, 13);
            this.lDone.TabIndex = 22;
            // 
            // lMapping
            // 
            this.lMapping.AutoSize = true;
            this.lMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMapping.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lMapping.Location = new System.Drawing.Point(12, 575);
            this.lMapping.Name = "lMapping";
            this.lMapping.Size = new System.Drawing.Size(50, 13);
            this.lMapping.TabIndex = 21;
            this.lMapping.Text = "lMapping";
            // 
            // lMappingInfo
            // 
            this.lMappingInfo.AutoSize = true;
            this.lMappingInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMappingInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lMappingInfo.Location = new System.Drawing.Point(12, 556);
            this.lMappingInfo.Name = "lMappingInfo";
            this.lMappingInfo.Size = new System.Drawing.Size(91, 13);
            this.lMappingInfo.TabIndex = 20;
            this.lMappingInfo.Text = "Mapped columns:";
            // 
            // lSheet
            // 
            this.lSheet.AutoSize = true;
            this.lSheet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSheet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lSheet.Location = new System.Drawing.Point(12, 537);
            this.lSheet.Name = "lSheet";
            this.lSheet.Size = new System.Drawing.Size(37, 13);
            this.lSheet.TabIndex = 19;
            this.lSheet.Text = "lSheet";
            // 
            // lSheetInfo
            // 
            this.lSheetInfo.AutoSize = true;
            this.lSheetInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSheetInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lSheetInfo.Location = new System.Drawing.Point(12, 518);
            this.lSheetInfo.Name = "lSheetInfo";
            this.lSheetInfo.Size = new System.Drawing.Size(38, 13);
            this.lSheetInfo.TabIndex = 18;
            this.lSheetInfo.Text = "Sheet:";
            // 
            // lFile
            // 
            this.lFile.AutoSize = true;
            this.lFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFile.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lFile.Location = new System.Drawing.Point(12, 499);
            this.lFile.Name = "lFile";
            this.lFile.Size = new System.Drawing.Size(25, 13);
            this.lFile.TabIndex = 17;
            this.lFile.Text = "lFile";
            // 
            // lFileInfo
            // 
            this.lFileInfo.AutoSize = true;
            this.lFileInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFileInfo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lFileInfo.Location = new System.Drawing.Point(12, 480);
            this.lFileInfo.Name = "lFileInfo";
            this.lFileInfo.Size = new System.Drawing.Size(52, 13);
            this.lFileInfo.TabIndex = 16;
            this.lFileInfo.Text = "Excel file:";
            this.lFileInfo.Click += new System.EventHandler(this.lFileInfo_Click);
            // 
            // navPanel
            // 
            this.navPanel.AutoSize = true;
            this.navPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.navPanel.Location = new System.Drawing.Point(5, 8);
            this.navPanel.Name = "navPanel";
            this.navPanel.Size = new System.Drawing.Size(186, 372);
            this.navPanel.TabIndex = 15;
            // 
            // pMapping
            // 
            this.pMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pMapping.BackColor = System.Drawing.SystemColors.Control;
            this.pMapping.Controls.Add(this.importItemsToPlayGroundButton);
            this.pMapping.Controls.Add(this.bAddCustom);
            this.pMapping.Controls.Add(this.label1);
            this.pMapping.Controls.Add(this.importItemsButton);
            this.pMapping.Controls.Add(this.lbMapping);
            this.pMapping.Controls.Add(this.lbDatabase);
            this.pMapping.Controls.Add(this.lbHeaders);
            this.pMapping.Controls.Add(this.label5);
            this.pMapping.Controls.Add(this.label2);
            this.pMapping.Location = new System.Drawing.Point(6, 292);
            this.pMapping.Name = "pMapping";
            this.pMapping.Size = new System.Drawing.Size(822, 906);
            this.pMapping.TabIndex = 18;
            // 
            // importItemsToPlayGroundButton
            // 
            this.importItemsToPlayGroundButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.importItemsToPlayGroundButton.Location = new System.Drawing.Point(685, 549);
            this.importItemsToPlayGroundButton.Name = "importItemsToPlayGroundButton";
            this.importItemsToPlayGroundButton.Size = new System.Drawing.Size(134, 26);
            this.importItemsToPlayGroundButton.TabIndex = 16;
            this.importItemsToPlayGroundButton.Text = "Import to playground";
            this.importItemsToPlayGroundButton.UseVisualStyleBackColor = true;
            this.importItemsToPlayGroundButton.Click += new System.EventHandler(this.importItemsToPlayGroundButton_Click);
            // 
            // bAddCustom
            // 
            this.bAddCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAddCustom.Enabled = false;
            this.bAddCustom.Location = new System.Drawing.Point(9, 549);
            this.bAddCustom.Name = "bAddCustom";
            this.bAddCustom.Size = new System.Drawing.Size(134, 26);
            this.bAddCustom.TabIndex = 15;
            this.bAddCustom.Text = "Add new field";
            this.bAddCustom.UseVisualStyleBackColor = true;
            this.bAddCustom.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Excel sheet headers";
            // 
            // importItemsButton
            // 
            this.importItemsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.importItemsButton.Location = new System.Drawing.Point(529, 549);
            this.importItemsButton.Name = "importItemsButton";
            this.importItemsButton.Size = new System.Drawing.Size(134, 26);
            this.importItemsButton.TabIndex = 3;
            this.importItemsButton.Text = "Import";
            this.importItemsButton.UseVisualStyleBackColor = true;
            this.importItemsButton.Click += new System.EventHandler(this.importItemsButton_Click);
            // 
            // lbMapping
            // 
            this.lbMapping.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbMapping.BackColor = System.Drawing.SystemColors.Control;
            this.lbMapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lbMapping.FormattingEnabled = true;
            this.lbMapping.Location = new System.Drawing.Point(474, 21);
            this.lbMapping.Name = "lbMapping";
            this.lbMapping.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbMapping.Size = new System.Drawing.Size(344, 485);
            this.lbMapping.TabIndex = 7;
            // 
            // lbDatabase
            // 
            this.lbDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbDatabase.FormattingEnabled = true;
            this.lbDatabase.Location = new System.Drawing.Point(239, 21);
            this.lbDatabase.Name = "lbDatabase";
            this.lbDatabase.Size = new System.Drawing.Size(229, 485);
            this.lbDatabase.TabIndex = 4;
            this.lbDatabase.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbDatabase_DrawItem);
            this.lbDatabase.SelectedIndexChanged += new System.EventHandler(this.lbDatabase_SelectedIndexChanged);
            this.lbDatabase.MouseEnter += new System.EventHandler(this.lbDatabase_MouseEnter);
            // 
            // lbHeaders
            // 
            this.lbHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbHeaders.FormattingEnabled = true;
            this.lbHeaders.Location = new System.Drawing.Point(9, 21);
            this.lbHeaders.Name = "lbHeaders";
            this.lbHeaders.Size = new System.Drawing.Size(224, 485);
            this.lbHeaders.TabIndex = 3;
            this.lbHeaders.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbHeaders_DrawItem);
            this.lbHeaders.SelectedIndexChanged += new System.EventHandler(this.lbHeaders_SelectedIndexChanged);
            this.lbHeaders.MouseEnter += new System.EventHandler(this.lbHeaders_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(471, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Registered mappings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "ShipWeight item property";
            // 
            // pGridView
            // 
            this.pGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pGridView.BackColor = System.Drawing.SystemColors.Control;
            this.pGridView.Controls.Add(this.checkBox1);
            this.pGridView.Controls.Add(this.bSelectSheet);
            this.pGridView.Controls.Add(this.tcSheets);
            this.pGridView.Location = new System.Drawing.Point(3, 8);
            this.pGridView.Name = "pGridView";
            this.pGridView.Size = new System.Drawing.Size(812, 284);
            this.pGridView.TabIndex = 19;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(668, 257);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(115, 17);
            this.checkBox1.TabIndex = 24;
            this.checkBox1.Text = "Horizontal scrollbar";
            this.checkBox1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // bSelectSheet
            // 
            this.bSelectSheet.Location = new System.Drawing.Point(7, 253);
            this.bSelectSheet.Name = "bSelectSheet";
            this.bSelectSheet.Size = new System.Drawing.Size(82, 22);
            this.bSelectSheet.TabIndex = 23;
            this.bSelectSheet.Text = "Select sheet";
            this.bSelectSheet.UseVisualStyleBackColor = true;
            this.bSelectSheet.Click += new System.EventHandler(this.bSelectSheet_Click);
            // 
            // tcSheets
            // 
            this.tcSheets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSheets.Controls.Add(this.tabPage8);
            this.tcSheets.Controls.Add(this.tabPage9);
            this.tcSheets.Location = new System.Drawing.Point(3, 15);
            this.tcSheets.Name = "tcSheets";
            this.tcSheets.SelectedIndex = 0;
            this.tcSheets.Size = new System.Drawing.Size(1134, 232);
            this.tcSheets.TabIndex = 22;
            this.tcSheets.SelectedIndexChanged += new System.EventHandler(this.tcSheets_SelectedIndexChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.excelImportDataGridView);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1126, 206);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "tabPage1";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // excelImportDataGridView
            // 
            this.excelImportDataGridView.AllowUserToAddRows = false;
            this.excelImportDataGridView.AllowUserToDeleteRows = false;
            this.excelImportDataGridView.AllowUserToResizeRows = false;
            this.excelImportDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excelImportDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.excelImportDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.excelImportDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.excelImportDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.excelImportDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.excelImportDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.excelImportDataGridView.Location = new System.Drawing.Point(3, 3);
            this.excelImportDataGridView.MultiSelect = false;
            this.excelImportDataGridView.Name = "excelImportDataGridView";
            this.excelImportDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.excelImportDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.excelImportDataGridView.RowHeadersWidth = 25;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.excelImportDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.excelImportDataGridView.RowTemplate.Height = 15;
            this.excelImportDataGridView.RowTemplate.ReadOnly = true;
            this.excelImportDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.excelImportDataGridView.ShowEditingIcon = false;
            this.excelImportDataGridView.Size = new System.Drawing.Size(802, 200);
            this.excelImportDataGridView.TabIndex = 5;
            this.excelImportDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.excelImportDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.excelImportDataGridView.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            this.excelImportDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.excelImportDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1126, 206);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "tabPage2";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // pBrowse
            // 
            this.pBrowse.BackColor = System.Drawing.SystemColors.Control;
            this.pBrowse.Controls.Add(this.button1);
            this.pBrowse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pBrowse.Location = new System.Drawing.Point(0, 0);
            this.pBrowse.Name = "pBrowse";
            this.pBrowse.Size = new System.Drawing.Size(831, 747);
            this.pBrowse.TabIndex = 21;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 24);
            this.button1.TabIndex = 2;
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // importMainTabPage
            // 
            this.importMainTabPage.Controls.Add(this.creoImportLabel);
            this.importMainTabPage.Controls.Add(this.shipConstructorImportLabel);
            this.importMainTabPage.Controls.Add(this.panel1);
            this.importMainTabPage.Controls.Add(this.SentinelComboBox);
            this.importMainTabPage.Controls.Add(this.label49);
            this.importMainTabPage.Controls.Add(this.deleteBar);
            this.importMainTabPage.Controls.Add(this.readerProgressBar);
            this.importMainTabPage.Controls.Add(this.readerBatchProgressBar);
            this.importMainTabPage.Controls.Add(this.RollbackImport);
            this.importMainTabPage.Controls.Add(this.delBarText);
            this.importMainTabPage.Controls.Add(this.PGBarText);
            this.importMainTabPage.Controls.Add(this.batchBarText);
            this.importMainTabPage.Controls.Add(this.deleteLabel);
            this.importMainTabPage.Controls.Add(this.label41);
            this.importMainTabPage.Controls.Add(this.batchLabel);
            this.importMainTabPage.Controls.Add(this.batchBar);
            this.importMainTabPage.Controls.Add(this.xmlMappingGridView);
            this.importMainTabPage.Controls.Add(this.splitter1);
            this.importMainTabPage.Controls.Add(this.btnPlayImport);
            this.importMainTabPage.Controls.Add(this.importTabControl);
            this.importMainTabPage.Controls.Add(this.btnAdvanced);
            this.importMainTabPage.Controls.Add(this.PosIndicators);
            this.importMainTabPage.Controls.Add(this.gbEditDef);
            this.importMainTabPage.Controls.Add(this.NegInidcators);
            this.importMainTabPage.Controls.Add(this.proBar);
            this.importMainTabPage.Controls.Add(this.linkStatus);
            this.importMainTabPage.Controls.Add(this.label16);
            this.importMainTabPage.Controls.Add(this.btnSave);
            this.importMainTabPage.Controls.Add(this.btnSaveAs);
            this.importMainTabPage.Controls.Add(this.btnImport);
            this.importMainTabPage.Controls.Add(this.btnNew);
            this.importMainTabPage.Controls.Add(this.btnClose);
            this.importMainTabPage.Controls.Add(this.btnOpen);
            this.importMainTabPage.Location = new System.Drawing.Point(4, 22);
            this.importMainTabPage.Name = "importMainTabPage";
            this.importMainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.importMainTabPage.Size = new System.Drawing.Size(1035, 882);
            this.importMainTabPage.TabIndex = 1;
            this.importMainTabPage.Text = "Import";
            this.importMainTabPage.UseVisualStyleBackColor = true;
            // 
            // creoImportLabel
            // 
            this.creoImportLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.creoImportLabel.AutoSize = true;
            this.creoImportLabel.ForeColor = System.Drawing.Color.Maroon;
            this.creoImportLabel.Location = new System.Drawing.Point(704, 820);
            this.creoImportLabel.Name = "creoImportLabel";
            this.creoImportLabel.Size = new System.Drawing.Size(61, 13);
            this.creoImportLabel.TabIndex = 78;
            this.creoImportLabel.Text = "Creo Import";
            this.creoImportLabel.Visible = false;
            // 
            // shipConstructorImportLabel
            // 
            this.shipConstructorImportLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.shipConstructorImportLabel.AutoSize = true;
            this.shipConstructorImportLabel.ForeColor = System.Drawing.Color.Maroon;
            this.shipConstructorImportLabel.Location = new System.Drawing.Point(681, 820);
            this.shipConstructorImportLabel.Name = "shipConstructorImportLabel";
            this.shipConstructorImportLabel.Size = new System.Drawing.Size(114, 13);
            this.shipConstructorImportLabel.TabIndex = 77;
            this.shipConstructorImportLabel.Text = "ShipConstructor Import";
            this.shipConstructorImportLabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Location = new System.Drawing.Point(6, 306);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1031, 279);
            this.panel1.TabIndex = 76;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
