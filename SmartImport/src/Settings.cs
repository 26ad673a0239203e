/*
 * Keeps the options of the import/export dialog in one registry key under the current user and
 * builds a text summary of them. CreateRegistryKeys opens or creates that key and writes a default
 * only for each listed value name that is absent. Load copies the stored values onto ImportForm
 * controls and a few static fields on CreoItem, SWIMaker and FormatField. Save writes the same
 * controls and statics back. Load and Save open the key without creating it and return at once if
 * it is missing, so CreateRegistryKeys has to run first for either to do anything.
 * UpdateSettingsStatus rebuilds the summary from the form's current control states through
 * AddToText.
 */
using Microsoft.Win32;
using SmartImport.Forms;
using SmartImport.Format_Settings;
using SmartImport.Readers.DataStructures;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SmartImport
{
    /// <summary>
    /// The class holds no state of its own. Each method works only on the form passed in, the
    /// registry key, and static fields of other classes, so settings last between runs only through
    /// the registry and the ShipWeightDatabase settings calls.
    /// </summary>
    public static class Settings
    {
        /// this is the status area content
        public static void UpdateSettingsStatus(ImportForm form)
        {
            // Each call rebuilds the summary from scratch. The box is cleared, then one line is
            // appended for each active option in a fixed order: a header, an Import block, then an
            // Export block. Calling it after any option change therefore shows the full current
            // state rather than adding to old text.
            TextBox tb = form.settingsStatus;

            tb.Clear();

            // ImportForm.sProName and ImportForm.sDbName are static members read from the form
            // class, not from this instance. Concatenating a null string gives just the label, for
            // example "Project: ", without throwing.
            AddToText(tb, "Project: " + ImportForm.sProName);
            AddToText(tb, "Database: " + ImportForm.sDbName);
            // AddToText always appends its own newline, so passing NewLine here produces an empty
            // line that separates the header from the Import block.
            AddToText(tb, System.Environment.NewLine);
            AddToText(tb, "Import:");

            // This flag is tested on its own, outside the source-type chain below, so its line can
            // appear together with any source line.
            if (form.importUseProjectUnitsCheckBox.Checked) AddToText(tb, "Getting import units from project");

            // The source type is one else-if chain, so at most one source line appears. The static
            // Util.ShipConstructorImport and Util.CreoImport flags are tested before any radio
            // button. While either flag is set, the form's source radio buttons are ignored: with
            // CreoImport true and rbExcel checked, only the CreoImport line is shown and the
            // worksheet lines are skipped.
            if (SmartImport.Util.ShipConstructorImport) AddToText(tb, "ShipConstructor TSV file");
            else if (SmartImport.Util.CreoImport) AddToText(tb, "Creo file");
            else if (form.rbExcel.Checked)
            {
                // Sub-options of this source start with a space so they read as indented under it.
                // cbAllSheets takes precedence over a named worksheet, and an empty worksheet name
                // adds no line at all.
                AddToText(tb, "Excel file");

                if (form.cbAllSheets.Checked)
                    AddToText(tb, " All sheets");
                else if (form.listWorksheet.Text != "")
                    AddToText(tb, " " + "Excel Worksheet" + ": " + form.listWorksheet.Text);

                // The MiberixCB line is independent of the sheet choice, so it can follow either
                // sheet line or appear directly under the source line.
                if (form.MiberixCB.Checked)
                    AddToText(tb, " Miberix Mode");
            }
            else if (form.rbAccess.Checked)
            {
                AddToText(tb, "Access file");
                // When no table is selected, this still calls AddToText with an empty string,
                // which leaves a blank line instead of skipping the entry.
                AddToText(tb, form.accessTablesCB.Text == "" ? "" : string.Format("{0}: {1}", "Access table", form.accessTablesCB.Text));
            }
            else if (form.rbCreo.Checked) AddToText(tb, "Creo file");
            else if (form.rbFulcrumXML.Checked) AddToText(tb, "Fulcrum Xml file");
            else if (form.rbNoDelim.Checked) AddToText(tb, "Text file without delimiters");
            else if (form.rbTabDelim.Checked) AddToText(tb, "Text file with TABs as delimiters");
            else if (form.rbCustomDelim.Checked) AddToText(tb, "Text file with custom delimiters");

            // The general preview line is hidden while Util.CreoImport is set. The checkbox tested
            // on the next line is checked regardless of that flag, so with CreoImport false both
            // preview lines can appear together.
            if (form.PreViewImport.Checked && !SmartImport.Util.CreoImport) AddToText(tb, "Preview import");
            if (form.previewCreoImportCheckBox.Checked) AddToText(tb, "Preview CREO import");
            if (form.SFICB.Checked) AddToText(tb, "Convert SFI");
            // Limit handling and duplicate handling are each an if/else-if chain. Only the first
            // checked option in each group is listed even if several boxes are checked, and
            // cbNoLimits outranks the halt and report options.
            if (form.cbNoLimits.Checked) AddToText(tb, "No limit checks");
            else if (form.cbLimitsHalt.Checked) AddToText(tb, "Halt when exceeding limits");
            else if (form.cbLimitsReport.Checked) AddToText(tb, "Log items exceeding limits");
            // Precedence here is ignore, then halt, then edit, then replace. If cbIgnoreDuplicates
            // and cbReplaceExisting are both checked, only the ignore line appears.
            if (form.cbIgnoreDuplicates.Checked) AddToText(tb, "Ignore duplicate items");
            else if (form.cbHaltOnDuplicates.Checked) AddToText(tb, "Halt on duplicate items");
            else if (form.cbEditExisting.Checked) AddToText(tb, "Edit existing items");
            else if (form.cbReplaceExisting.Checked) AddToText(tb, "Replace existing items");
            if (form.cbLog.Checked) AddToText(tb, "Log imported items");
            if (form.cbTrim.Checked) AddToText(tb, "Trim spaces");
            // Unlike most options, this one always prints a line, choosing between two wordings.
            // The weight group policy is therefore visible even when the box is unchecked.
            if (form.NonExistingWeightGroupsCheckBox.Checked)
                AddToText(tb, "Import items with invalid weight group");
            else
                AddToText(tb, "Skip items with invalid weight group");
            if (form.cbAutoItem.Checked) AddToText(tb, "Automatic ItemNos");
            if (form.cbAutoPad.Checked) AddToText(tb, "Pad ItemNos");
            // This reads the up-down control's displayed Text rather than its Value. The two can
            // differ while an entry is still being typed and has not yet been committed.
            AddToText(tb, "Number of header rows: " + form.nudHeaderRows.Text);
            if (form.cbBatch.Checked) AddToText(tb, "Batch import");
            // Either of the two non-default transform radio buttons produces the same line, so the
            // summary does not show which transform is selected.
            if (form.TransMPEXRB.Checked || form.TransRegRB.Checked)
                AddToText(tb, "Transform coordinates");
            if (form.deductEnable.Checked) AddToText(tb, "Insert item with neg. weight");

            // Passing NewLine again yields a blank separator line before the Export block, which
            // is built the same way as the Import block.
            AddToText(tb, System.Environment.NewLine);
            AddToText(tb, "Export:");
            // This flag is tested outside the format chain below, so it is listed before, and
            // alongside, whichever export format is selected.
            if (form.exportUseProjectUnitsCheckBox.Checked) AddToText(tb, "Getting export units from project");
            // Export formats form a single else-if chain. Only the first checked format is listed,
            // and only the XLSX format shows indented sub-options.
            if (form.rbExpXlsx.Checked)
            {
                AddToText(tb, "Excel (XLSX)");
                if (form.expWgtGrps.Checked) AddToText(tb, " Using one sheet per weight group");
                if (form.expNegColor.Checked) AddToText(tb, " Using red color for negative values");
                // The column name is appended as typed. An empty name still produces the line,
                // ending right after the colon.
                if (form.expWeightCalcCol.Checked) AddToText(tb, " Adding calculated weight column: " + form.expWeightName.Text);
            }
            else if (form.rbExpXls.Checked)
                AddToText(tb, "Excel (XLS)");
            else if (form.rbExpCsv.Checked)
                AddToText(tb, "Comma separated file");
            else if (form.rbExpFlat.Checked)
                AddToText(tb, "Flat file");
        }

        /// <summary>
        /// adds a string plus \n to a textbox
        /// </summary>
        public static void AddToText(TextBox tb, string s)
        {
            // AppendText adds s at the end of the existing text, and then a second call adds
            // Environment.NewLine (CR LF on Windows). Every call therefore yields exactly one
            // line, and an empty s produces a blank line.
            tb.AppendText(s);
            tb.AppendText(System.Environment.NewLine);
        }

        /// <summary>
        /// opens or creates the registry key and creates missing values with default values
        /// </summary>
        public static void CreateRegistryKeys()
        {
            // OpenSubKey with writable set to true returns null when the key does not exist, and
            // only then does CreateSubKey run to create it. CreateSubKey returns the key opened
            // for writing, so both branches give a key that SetValue can write to.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TelriZo\ShipWeight\7.0\Import", true) ??
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\TelriZo\ShipWeight\7.0\Import");

            // CreateSubKey can return null when it fails. In that case no defaults are written,
            // and Load and Save will later find no key and do nothing.
            if (rk == null)
                return;

            // The value names are read once, before any default is written, so every Contains
            // check below tests the key as it was on entry. Contains here is the case-sensitive
            // LINQ comparison, while registry names are matched case-insensitively. A stored name
            // that differs from the literal only in letter case is therefore not found, and the
            // default overwrites it.
            var list = rk.GetValueNames();


            // Only absent names receive a default. An existing value is never changed by these
            // checks, whatever its type or content, so repeated calls keep the user's saved
            // choices.
            if (!list.Contains("AccessFile")) rk.SetValue("AccessFile", false);

            if (!list.Contains("AutoItem")) rk.SetValue("AutoItem", false);

            // Stored types follow RegistryKey.SetValue's inference. An int such as 10 becomes a
            // DWORD, while a bool or string becomes a string value, with a bool written as "True"
            // or "False". This is why Load can read every flag with Convert.ToBoolean and every
            // count with Convert.ToDecimal.
            if (!list.Contains("AutoItemStart")) rk.SetValue("AutoItemStart", 10);

            if (!list.Contains("AutoItemStep")) rk.SetValue("AutoItemStep", 1);

            if (!list.Contains("checkBox1")) rk.SetValue("checkBox1", true);

            if (!list.Contains("CustDelim")) rk.SetValue("CustDelim", false);

            if (!list.Contains("CustDelim1")) rk.SetValue("CustDelim1", ".");

            if (!list.Contains("CustDelim2")) rk.SetValue("CustDelim2", "");

            // Of the source-type flags written in this method, only ExcelFile defaults to true.
            // With a newly created key, rbExcel is the one source radio button that Load sets to
            // true.
            if (!list.Contains("ExcelFile")) rk.SetValue("ExcelFile", true);

            if (!list.Contains("ItemPadNo")) rk.SetValue("ItemPadNo", 5);

            // Of the four duplicate-handling flags, only cbHaltOnDuplicates defaults to true; the
            // ignore, edit and replace flags default to false further down.
            if (!list.Contains("cbHaltOnDuplicates")) rk.SetValue("cbHaltOnDuplicates", true);

            if (!list.Contains("LogItems")) rk.SetValue("LogItems", false);

            // The negative and positive indicator groups each consist of a "none" flag plus X, Y
            // and Z flags, each with a letter value. All these flags default to false, so Load
            // sets none of their radio buttons from defaults.
            if (!list.Contains("NegInd")) rk.SetValue("NegInd", false);

            if (!list.Contains("NegIndX")) rk.SetValue("NegIndX", false);

            if (!list.Contains("NegIndXVal")) rk.SetValue("NegIndXVal", "F");

            if (!list.Contains("NegIndY")) rk.SetValue("NegIndY", false);

            if (!list.Contains("NegIndYVal")) rk.SetValue("NegIndYVal", "S");

            if (!list.Contains("NegIndZ")) rk.SetValue("NegIndZ", false);

            if (!list.Contains("NegIndZVal")) rk.SetValue("NegIndZVal", "B");

            if (!list.Contains("NoDelim")) rk.SetValue("NoDelim", false);

            // NumHeadRows, ItemPadNo, PadCount, AutoItemStart and AutoItemStep are written as ints
            // and later assigned to NumericUpDown controls by Load. They must stay within those
            // controls' Minimum and Maximum.
            if (!list.Contains("NumHeadRows")) rk.SetValue("NumHeadRows", 1);

            if (!list.Contains("PadCount")) rk.SetValue("PadCount", 5);

            if (!list.Contains("PadZero")) rk.SetValue("PadZero", false);

            if (!list.Contains("PosInd")) rk.SetValue("PosInd", false);

            if (!list.Contains("PosIndX")) rk.SetValue("PosIndX", false);

            if (!list.Contains("PosIndXVal")) rk.SetValue("PosIndXVal", "A");

            if (!list.Contains("PosIndY")) rk.SetValue("PosIndY", false);

            // The value name is spelled PosIndyVal here, in Load and in Save. All three must stay
            // identical, because a name that Load does not find reads back as an empty string.
            if (!list.Contains("PosIndyVal")) rk.SetValue("PosIndyVal", "P");

            if (!list.Contains("PosIndZ")) rk.SetValue("PosIndZ", false);

            if (!list.Contains("PosIndZVal")) rk.SetValue("PosIndZVal", "A");

            // All four export format flags default to true. Load assigns them in the order Xlsx,
            // Xls, Csv, Flat, and setting a radio button to true unchecks the others in its
            // container. If these four share a container, a new key therefore leaves rbExpFlat
            // selected.
            if (!list.Contains("rbExpCsv")) rk.SetValue("rbExpCsv", true);

            if (!list.Contains("rbExpFlat")) rk.SetValue("rbExpFlat", true);

            if (!list.Contains("rbExpXls")) rk.SetValue("rbExpXls", true);

            if (!list.Contains("rbExpXlsx")) rk.SetValue("rbExpXlsx", true);

            // Unit system flags: SI defaults to true and US to false, so Load selects rbSI from
            // defaults.
            if (!list.Contains("SI")) rk.SetValue("SI", true);

            if (!list.Contains("US")) rk.SetValue("US", false);

            if (!list.Contains("TabDelim")) rk.SetValue("TabDelim", false);

            if (!list.Contains("TrimSpaces")) rk.SetValue("TrimSpaces", true);

            // The default export file name is only a string. No folder or file is created or
            // checked here.
            if (!list.Contains("txtExpName")) rk.SetValue("txtExpName", "C:\\temp\\ShipWeight.xls");

            if (!list.Contains("cbReplaceExisting")) rk.SetValue("cbReplaceExisting", false);

            if (!list.Contains("cbEditExisting")) rk.SetValue("cbEditExisting", false);

            if (!list.Contains("rbXML")) rk.SetValue("rbXML", false);

            if (!list.Contains("rbCreo")) rk.SetValue("rbCreo", false);

            // Calling ToString on a string literal returns the same "All", so the stored value is
            // simply that text.
            if (!list.Contains("CreoGroup")) rk.SetValue("CreoGroup", "All".ToString());
            if (!list.Contains("CreoSubAssembliesToImportDirectlyGroupFilterString")) rk.SetValue("CreoSubAssembliesToImportDirectlyGroupFilterString", "All".ToString());

            if (!list.Contains("CreoGroupOnlyImportItemsInSelectedGroup")) rk.SetValue("CreoGroupOnlyImportItemsInSelectedGroup", true);

            if (!list.Contains("CreoGroupImportAllItemsIntoSelectedGroup")) rk.SetValue("CreoGroupImportAllItemsIntoSelectedGroup", false);

            if (!list.Contains("CreoSubAssembliesToImportDirectly")) rk.SetValue("CreoSubAssembliesToImportDirectly", "");
            if (!list.Contains("CreoPartsToSkip")) rk.SetValue("CreoPartsToSkip", "");

            // Of the three transform radio buttons, only TransNoneRB defaults to true, so no
            // coordinate transform is selected from defaults.
            if (!list.Contains("TransNoneRB")) rk.SetValue("TransNoneRB", true);

            if (!list.Contains("TransMPEXRB")) rk.SetValue("TransMPEXRB", false);

            if (!list.Contains("TransRegRB")) rk.SetValue("TransRegRB", false);

            // The transformation coordinates are stored as strings, not numbers, so whatever reads
            // them has to parse them. Defaults are 0 everywhere except Trans_PtX_X, Trans_PtY_Y
            // and Trans_RPt1Z, which are 1.
            if (!list.Contains("Trans_OX")) rk.SetValue("Trans_OX", "0");

            if (!list.Contains("Trans_OY")) rk.SetValue("Trans_OY", "0");

            if (!list.Contains("Trans_OZ")) rk.SetValue("Trans_OZ", "0");

            if (!list.Contains("Trans_PtX_X")) rk.SetValue("Trans_PtX_X", "1");

            if (!list.Contains("Trans_PtX_Y")) rk.SetValue("Trans_PtX_Y", "0");

            if (!list.Contains("Trans_PtX_Z")) rk.SetValue("Trans_PtX_Z", "0");

            if (!list.Contains("Trans_PtY_X")) rk.SetValue("Trans_PtY_X", "0");

            if (!list.Contains("Trans_PtY_Y")) rk.SetValue("Trans_PtY_Y", "1");

            if (!list.Contains("Trans_PtY_Z")) rk.SetValue("Trans_PtY_Z", "0");

            if (!list.Contains("TransRegTrlCB")) rk.SetValue("TransRegTrlCB", false);

            if (!list.Contains("Trans_DX")) rk.SetValue("Trans_DX", "0");

            if (!list.Contains("Trans_DY")) rk.SetValue("Trans_DY", "0");

            if (!list.Contains("Trans_DZ")) rk.SetValue("Trans_DZ", "0");

            if (!list.Contains("Trans_RA")) rk.SetValue("Trans_RA", "0");

            if (!list.Contains("TransRegRotCB")) rk.SetValue("TransRegRotCB", false);

            if (!list.Contains("Trans_RPt1X")) rk.SetValue("Trans_RPt1X", "0");

            if (!list.Contains("Trans_RPt1Y")) rk.SetValue("Trans_RPt1Y", "0");

            if (!list.Contains("Trans_RPt1Z")) rk.SetValue("Trans_RPt1Z", "1");

            if (!list.Contains("MiberixCB")) rk.SetValue("MiberixCB", false);

            if (!list.Contains("cbIgnoreDuplicates")) rk.SetValue("cbIgnoreDuplicates", false);

            if (!list.Contains("cbBatch")) rk.SetValue("cbBatch", false);

            // BatchSize is stored as the string "10000" rather than an int, because Load assigns
            // it to a text box's Text property.
            if (!list.Contains("BatchSize")) rk.SetValue("BatchSize", "10000");

            if (!list.Contains("Preview")) rk.SetValue("Preview", true);

            if (!list.Contains("cbLimitsHalt")) rk.SetValue("cbLimitsHalt", false);

            if (!list.Contains("cbLimitsReport")) rk.SetValue("cbLimitsReport", false);

            if (!list.Contains("deductEnable")) rk.SetValue("deductEnable", false);

            if (!list.Contains("deductWgtGrp")) rk.SetValue("deductWgtGrp", "");

            if (!list.Contains("deductDescription")) rk.SetValue("deductDescription", "Deducted");

            // deductItemNo is stored as the string "-1", for a text box, not as a number.
            if (!list.Contains("deductItemNo")) rk.SetValue("deductItemNo", "-1");

            if (!list.Contains("expNegColor")) rk.SetValue("expNegColor", false);

            if (!list.Contains("expWeightCalcCol")) rk.SetValue("expWeightCalcCol", false);

            if (!list.Contains("expWeightName")) rk.SetValue("expWeightName", "Weight");

            if (!list.Contains("expWgtGrps")) rk.SetValue("expWgtGrps", false);

            if (!list.Contains("cbAllSheets")) rk.SetValue("cbAllSheets", false);

            if (!list.Contains("cbFilter")) rk.SetValue("cbFilter", false);

            if (!list.Contains("txtExpFilter")) rk.SetValue("txtExpFilter", "");

            if (!list.Contains("AutoUnits")) rk.SetValue("AutoUnits", false);

            if (!list.Contains("importUseProjectUnits")) rk.SetValue("importUseProjectUnits", true);

            if (!list.Contains("exportUseProjectUnits")) rk.SetValue("exportUseProjectUnits", true);

            // cbNoLimits is created from an existing CheckLim value when there is one. The flag is
            // inverted and CheckLim is then deleted, so this conversion happens at most once. For
            // example, CheckLim stored as "True" gives cbNoLimits false. With neither name
            // present, cbNoLimits defaults to true.
            if (!list.Contains("cbNoLimits"))
            {
                if (list.Contains("CheckLim"))
                {
                    // Convert.ToBoolean parses a string such as "True" or "false" and treats an
                    // int DWORD as true when non-zero. Any other string throws FormatException
                    // here, before CheckLim is deleted.
                    rk.SetValue("cbNoLimits", !Convert.ToBoolean(rk.GetValue("CheckLim")));
                    // The delete comes after the new value has been written. If the write throws,
                    // CheckLim stays in place and the conversion is attempted again on the next
                    // call.
                    rk.DeleteValue("CheckLim");
                }
                else rk.SetValue("cbNoLimits", true);
            }

            if (!list.Contains("wgtExportFile")) rk.SetValue("wgtExportFile", "");

            if (!list.Contains("currProNameImportIP")) rk.SetValue("currProNameImportIP", false);

            if (!list.Contains("xmlNameImportIP")) rk.SetValue("xmlNameImportIP", false);

            // Of these three project-name flags, only ownNameImportIP defaults to true.
            if (!list.Contains("ownNameImportIP")) rk.SetValue("ownNameImportIP", true);

            if (!list.Contains("ownProjectNameIP")) rk.SetValue("ownProjectNameIP", "");

            if (!list.Contains("xmlProjectFile")) rk.SetValue("xmlProjectFile", "");

            if (!list.Contains("projectExportFile")) rk.SetValue("projectExportFile", "");

            if (!list.Contains("batchImportIP")) rk.SetValue("batchImportIP", false);

            if (!list.Contains("symmetricTCG")) rk.SetValue("symmetricTCG", false);

            if (!list.Contains("symmetricHeader")) rk.SetValue("symmetricHeader", "");

            if (!list.Contains("symmetricTag")) rk.SetValue("symmetricTag", "");

            if (!list.Contains("exportTransformationCB")) rk.SetValue("exportTransformationCB", true);

            if (!list.Contains("NonExistingWeightGroupsCheckBox")) rk.SetValue("NonExistingWeightGroupsCheckBox", true);

            if (!list.Contains("expBlueCalc")) rk.SetValue("expBlueCalc", false);

            #region DDWS REGISTRIES

            // The export file names default to fixed paths that are only stored as strings.
            // Nothing here creates the folder or checks the path.
            if (!list.Contains("DDWSItemExportFileTextBox")) rk.SetValue("DDWSItemExportFileTextBox", "C:\\temp\\DDWSItems.csv");
            if (!list.Contains("DDWSCompartmentsExportFileTextBox")) rk.SetValue("DDWSCompartmentsExportFileTextBox", "C:\\temp\\DDWSCompartments.csv");
            if (!list.Contains("DDWSExportFilterCheckBox")) rk.SetValue("DDWSExportFilterCheckBox", true);
            // The filter default is stored verbatim as an expression string. It is not parsed or
            // checked here.
            if (!list.Contains("DDWSExportFilterTextBox")) rk.SetValue("DDWSExportFilterTextBox", "WgtGrp not like '1%'");
            if (!list.Contains("DDWSExportCompartmentCodeComboBox")) rk.SetValue("DDWSExportCompartmentCodeComboBox", "C01");
            if (!list.Contains("DDWSExportNotesCodeComboBox")) rk.SetValue("DDWSExportNotesCodeComboBox", "");
            if (!list.Contains("DDWSExportUnitsCodeComboBox")) rk.SetValue("DDWSExportUnitsCodeComboBox", "");
            if (!list.Contains("DDWSExportCompartmentSuffixTextBox")) rk.SetValue("DDWSExportCompartmentSuffixTextBox", "$");
            if (!list.Contains("DDWSFrameSpacingExportFileTextBox")) rk.SetValue("DDWSFrameSpacingExportFileTextBox", "C:\\temp\\DDWSFrameSpacing.csv");
            // The first and last frame defaults are strings because Load assigns them to combo box
            // Text. They are stored as given, without checking that they appear in the combo
            // lists.
            if (!list.Contains("DDWSExportFirstFrameComboBox")) rk.SetValue("DDWSExportFirstFrameComboBox", "A");
            if (!list.Contains("DDWSExportLastFrameComboBox")) rk.SetValue("DDWSExportLastFrameComboBox", "100");

            // Defaults for custom-delimited export: a comma delimiter, values enclosed in quote
            // marks, and both replacement options off with "." and ";" as their replacement texts.
            if (!list.Contains("CustomDelimiterExportTextBox")) rk.SetValue("CustomDelimiterExportTextBox", ",");
            if (!list.Contains("ExportEncloseValuesWithQuotesMarksCheckBox")) rk.SetValue("ExportEncloseValuesWithQuotesMarksCheckBox", true);
            if (!list.Contains("ExportNumericalFieldReplacementCheckBox")) rk.SetValue("ExportNumericalFieldReplacementCheckBox", false);
            if (!list.Contains("ExportNumericalFieldReplacementTextBox")) rk.SetValue("ExportNumericalFieldReplacementTextBox", ".");
            if (!list.Contains("ExportTextFieldReplacementCheckBox")) rk.SetValue("ExportTextFieldReplacementCheckBox", false);
            if (!list.Contains("ExportTextFieldReplacementTextBox")) rk.SetValue("ExportTextFieldReplacementTextBox", ";");

            #endregion

            #region SHIPCONSTRUCTOR REGISTRIES

            // The ShipConstructor import settings default to empty strings and false flags, so
            // Load leaves the file, filter and range text boxes blank until the user fills them.
            if (!list.Contains("TSVImportFileTextBox")) rk.SetValue("TSVImportFileTextBox", "");
            if (!list.Contains("TSVDeletedItemsTextBox")) rk.SetValue("TSVDeletedItemsTextBox", "");
            if (!list.Contains("TSVFilterCheckBox")) rk.SetValue("TSVFilterCheckBox", false);
            if (!list.Contains("TSVFilterTextBox")) rk.SetValue("TSVFilterTextBox", "");
            if (!list.Contains("TSVMinXTextBox")) rk.SetValue("TSVMinXTextBox", "");
            if (!list.Contains("TSVMaxXTextBox")) rk.SetValue("TSVMaxXTextBox", "");
            if (!list.Contains("TSVMinYTextBox")) rk.SetValue("TSVMinYTextBox", "");
            if (!list.Contains("TSVMaxYTextBox")) rk.SetValue("TSVMaxYTextBox", "");
            if (!list.Contains("TSVMinZTextBox")) rk.SetValue("TSVMinZTextBox", "");
            if (!list.Contains("TSVMaxZTextBox")) rk.SetValue("TSVMaxZTextBox", "");
            if (!list.Contains("rbShipConstructor")) rk.SetValue("rbShipConstructor", false);
            if (!list.Contains("allowImportIntoNonLeafSwbsGroupsCheckBox")) rk.SetValue("allowImportIntoNonLeafSwbsGroupsCheckBox", false);

            if (!list.Contains("SWIPath")) rk.SetValue("SWIPath", "");
            // The default "Temp" later feeds both the temp weight group text box and the static
            // FormatField.TempField through Load.
            if (!list.Contains("TempWeightGroup")) rk.SetValue("TempWeightGroup", "Temp");
            if (!list.Contains("ItemNoAsOnlyKey")) rk.SetValue("ItemNoAsOnlyKey", false);
            // Of these two radio button values, only the first defaults to true.
            if (!list.Contains("ImporItemsInSelectedCreoGroupRadioButton")) rk.SetValue("ImporItemsInSelectedCreoGroupRadioButton", true);
            if (!list.Contains("ImportAllItemsIntoSelectedGroupRadioButton")) rk.SetValue("ImportAllItemsIntoSelectedGroupRadioButton", false);
            if (!list.Contains("DoNotUpdateWeightGroupCheckBox")) rk.SetValue("DoNotUpdateWeightGroupCheckBox", false);

            if (!list.Contains("CreoImportFile")) rk.SetValue("CreoImportFile", "");
            // The density bounds are strings for text boxes. Their defaults are "0" and "1000000".
            if (!list.Contains("CreoDensityMin")) rk.SetValue("CreoDensityMin", "0");
            if (!list.Contains("CreoDensityMax")) rk.SetValue("CreoDensityMax", "1000000");
            if (!list.Contains("CreoDuplicateCheck")) rk.SetValue("CreoDuplicateCheck", true);
            if (!list.Contains("AddAssemblyFromImportFile")) rk.SetValue("AddAssemblyFromImportFile", true);

            if (!list.Contains("CreoPartsToSkip")) rk.SetValue("CreoPartsToSkip", "");

            if (!list.Contains("CreoAssemblyCodeField")) rk.SetValue("CreoAssemblyCodeField", "");

            if (!list.Contains("CodeValueToList")) rk.SetValue("CodeValueToList", false);

            if (!list.Contains("CreoImportFromAssemblyHierarchy")) rk.SetValue("CreoImportFromAssemblyHierarchy", false);
            if (!list.Contains("CreoAssemblyHierarchyFile")) rk.SetValue("CreoAssemblyHierarchyFile", "");

            #endregion

            // Closing releases the handle. Load and Save each open their own handle, so none stays
            // open between calls.
            rk.Close();
        }

        /// <summary>
        /// loads user settings from registry to form
        /// </summary>
        public static void Load(ImportForm form)
        {
            // The key is opened writable even though Load only reads. If the key is missing, Load
            // returns before touching the form, and also before ShipWeightDatabase.LoadSettings,
            // so the controls keep their designer values.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TelriZo\ShipWeight\7.0\Import", true);

            if (rk == null)
                return;


            // import
            form.rbExcel.Checked = Convert.ToBoolean(rk.GetValue("ExcelFile"));
            // Missing values come back from GetValue as null. Convert.ToBoolean(null) is false,
            // Convert.ToString(null) is an empty string and Convert.ToDecimal(null) is 0, so an
            // absent value clears the control instead of throwing.
            form.rbAccess.Checked = Convert.ToBoolean(rk.GetValue("AccessFile"));
            form.rbNoDelim.Checked = Convert.ToBoolean(rk.GetValue("NoDelim"));
            form.rbTabDelim.Checked = Convert.ToBoolean(rk.GetValue("TabDelim"));
            form.rbCustomDelim.Checked = Convert.ToBoolean(rk.GetValue("CustDelim"));
            form.txtCustomDelim.Text = Convert.ToString(rk.GetValue("CustDelim1"));
            form.txt2nd.Text = Convert.ToString(rk.GetValue("CustDelim2"));
            form.cbAutoItem.Checked = Convert.ToBoolean(rk.GetValue("AutoItem"));
            // Assigning NumericUpDown.Value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException. A stored step, start, pad or header count the control
            // cannot accept, including a missing value read as 0, aborts Load here before the key
            // is closed.
            form.numAutoItemStep.Value = Convert.ToDecimal(rk.GetValue("AutoItemStep"));
            form.numAutoItem.Value = Convert.ToDecimal(rk.GetValue("AutoItemStart"));
            form.cbAutoPad.Checked = Convert.ToBoolean(rk.GetValue("PadZero"));
            form.numAutoPad.Value = Convert.ToDecimal(rk.GetValue("ItemPadNo"));
            form.padNo.Value = Convert.ToDecimal(rk.GetValue("PadCount"));
            form.cbIgnoreDuplicates.Checked = Convert.ToBoolean(rk.GetValue("cbIgnoreDuplicates"));
            form.cbReplaceExisting.Checked = Convert.ToBoolean(rk.GetValue("cbReplaceExisting"));
            form.cbEditExisting.Checked = Convert.ToBoolean(rk.GetValue("cbEditExisting"));
            form.cbHaltOnDuplicates.Checked = Convert.ToBoolean(rk.GetValue("cbHaltOnDuplicates"));
            form.nudHeaderRows.Value = Convert.ToDecimal(rk.GetValue("NumHeadRows"));
            form.cbTrim.Checked = Convert.ToBoolean(rk.GetValue("TrimSpaces"));
            form.cbLog.Checked = Convert.ToBoolean(rk.GetValue("LogItems"));

            // The radio buttons are assigned one by one. Setting one to true unchecks a sibling
            // set earlier in its container, while setting false never selects another. The
            // selection left in each group is therefore the last member read as true.
            form.rbSI.Checked = Convert.ToBoolean(rk.GetValue("SI"));
            form.rbUS.Checked = Convert.ToBoolean(rk.GetValue("US"));
            form.rbNone.Checked = Convert.ToBoolean(rk.GetValue("NegInd"));
            form.rbX.Checked = Convert.ToBoolean(rk.GetValue("NegIndX"));
            form.txtX.Text = Convert.ToString(rk.GetValue("NegIndXVal"));
            form.rbY.Checked = Convert.ToBoolean(rk.GetValue("NegIndY"));
            form.txtY.Text = Convert.ToString(rk.GetValue("NegIndYVal"));
            form.rbZ.Checked = Convert.ToBoolean(rk.GetValue("NegIndZ"));
            form.txtZ.Text = Convert.ToString(rk.GetValue("NegIndZVal"));
            form.rbPNone.Checked = Convert.ToBoolean(rk.GetValue("PosInd"));
            form.rbPX.Checked = Convert.ToBoolean(rk.GetValue("PosIndX"));
            form.txtPX.Text = Convert.ToString(rk.GetValue("PosIndXVal"));
            form.rbPY.Checked = Convert.ToBoolean(rk.GetValue("PosIndY"));
            form.txtPY.Text = Convert.ToString(rk.GetValue("PosIndyVal"));
            form.rbPZ.Checked = Convert.ToBoolean(rk.GetValue("PosIndZ"));
            form.txtPZ.Text = Convert.ToString(rk.GetValue("PosIndZVal"));

            form.txtExpName.Text = Convert.ToString(rk.GetValue("txtExpName"));
            form.rbExpXlsx.Checked = Convert.ToBoolean(rk.GetValue("rbExpXlsx"));
            form.rbExpXls.Checked = Convert.ToBoolean(rk.GetValue("rbExpXls"));
            form.rbExpCsv.Checked = Convert.ToBoolean(rk.GetValue("rbExpCsv"));
            form.rbExpFlat.Checked = Convert.ToBoolean(rk.GetValue("rbExpFlat"));
            form.checkBox1.Checked = Convert.ToBoolean(rk.GetValue("checkBox1"));

            // import file type
            form.rbFulcrumXML.Checked = Convert.ToBoolean(rk.GetValue("rbXML"));
            form.rbCreo.Checked = Convert.ToBoolean(rk.GetValue("rbCreo"));
            // The static CreoItem.CreoGroupString takes the stored value even when the combo box
            // does not list it, but the combo text changes only when its items contain that
            // string. The two can therefore differ after Load, and Save writes the static value,
            // not the combo text.
            CreoItem.CreoGroupString = Convert.ToString(rk.GetValue("CreoGroup"));
            if (form.creoGroupComboBox.Items.Contains(CreoItem.CreoGroupString))
                form.creoGroupComboBox.Text = CreoItem.CreoGroupString;

            // The same rule applies to the sub-assembly filter: the static is always set, while
            // the combo text changes only for a listed value.
            CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString = Convert.ToString(rk.GetValue("CreoSubAssembliesToImportDirectlyGroupFilterString"));
            if (form.creosubAssembliesToImportDirectlyGroupFilterComboBox.Items.Contains(CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString))
                form.creosubAssembliesToImportDirectlyGroupFilterComboBox.Text = CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString;

            // These two flags go only to CreoItem statics and set no control. Save writes the
            // statics back, so only changes made to them persist.
            CreoItem.CreoGroupOnlyImportItemsInSelectedGroup = Convert.ToBoolean(rk.GetValue("CreoGroupOnlyImportItemsInSelectedGroup"));
            CreoItem.CreoGroupImportAllItemsIntoSelectedGroup = Convert.ToBoolean(rk.GetValue("CreoGroupImportAllItemsIntoSelectedGroup"));
            form.creoSubAssembliesToImportDirectlyTextBox.Text = Convert.ToString(rk.GetValue("CreoSubAssembliesToImportDirectly"));
            form.creoPartsToSkipTextBox.Text = Convert.ToString(rk.GetValue("CreoPartsToSkip"));

            // Unlike the two group combos, this combo text is assigned without checking its items,
            // so any stored text appears even if it is not in the list.
            form.creoAssemblyCodeFieldComboBox.Text = Convert.ToString(rk.GetValue("CreoAssemblyCodeField"));

            // import transformation
            form.TransNoneRB.Checked = Convert.ToBoolean(rk.GetValue("TransNoneRB"));
            if (form.TransMPEXRB.Checked)
                form.TransNoneRB.Checked = true;
            form.TransRegRB.Checked = Convert.ToBoolean(rk.GetValue("TransRegRB"));

            form.MiberixCB.Checked = Convert.ToBoolean(rk.GetValue("MiberixCB"));
            form.cbBatch.Checked = Convert.ToBoolean(rk.GetValue("cbBatch"));
            // BatchSize is restored as text and is not parsed or range-checked here.
            form.BatchSize.Text = Convert.ToString(rk.GetValue("BatchSize"));
            form.PreViewImport.Checked = Convert.ToBoolean(rk.GetValue("Preview"));
            form.cbLimitsHalt.Checked = Convert.ToBoolean(rk.GetValue("cbLimitsHalt"));
            form.cbLimitsReport.Checked = Convert.ToBoolean(rk.GetValue("cbLimitsReport"));
            form.deductEnable.Checked = Convert.ToBoolean(rk.GetValue("deductEnable"));
            form.deductWgtGrp.Text = Convert.ToString(rk.GetValue("deductWgtGrp"));
            form.deductDescription.Text = Convert.ToString(rk.GetValue("deductDescription"));
            form.deductItemNo.Text = Convert.ToString(rk.GetValue("deductItemNo"));



            form.expNegColor.Checked = Convert.ToBoolean(rk.GetValue("expNegColor"));
            form.expWeightCalcCol.Checked = Convert.ToBoolean(rk.GetValue("expWeightCalcCol"));
            form.expWeightName.Text = Convert.ToString(rk.GetValue("expWeightName"));
            form.expWgtGrps.Checked = Convert.ToBoolean(rk.GetValue("expWgtGrps"));
            form.cbAllSheets.Checked = Convert.ToBoolean(rk.GetValue("cbAllSheets"));
            form.cbFilter.Checked = Convert.ToBoolean(rk.GetValue("cbFilter"));
            form.txtExpFilter.Text = Convert.ToString(rk.GetValue("txtExpFilter"));
            form.autoUnits.Checked = Convert.ToBoolean(rk.GetValue("AutoUnits"));
            form.importUseProjectUnitsCheckBox.Checked = Convert.ToBoolean(rk.GetValue("importUseProjectUnits"));
            form.exportUseProjectUnitsCheckBox.Checked = Convert.ToBoolean(rk.GetValue("exportUseProjectUnits"));

            // On a key that held CheckLim, this reads the inverted value that CreateRegistryKeys
            // wrote in its place.
            form.cbNoLimits.Checked = Convert.ToBoolean(rk.GetValue("cbNoLimits"));
            form.wgtExportFile.Text = Convert.ToString(rk.GetValue("wgtExportFile"));

            form.ownProjectNameIP.Text = Convert.ToString(rk.GetValue("ownProjectNameIP"));
            form.xmlProjectFile.Text = Convert.ToString(rk.GetValue("xmlProjectFile"));
            form.projectExportFile.Text = Convert.ToString(rk.GetValue("projectExportFile"));
            form.batchImportIP.Checked = Convert.ToBoolean(rk.GetValue("batchImportIP"));
            form.symmetricTCG.Checked = Convert.ToBoolean(rk.GetValue("symmetricTCG"));
            form.symmetricHeader.Text = Convert.ToString(rk.GetValue("symmetricHeader"));
            form.symmetricTag.Text = Convert.ToString(rk.GetValue("symmetricTag"));

            form.exportTransformationCB.Checked = Convert.ToBoolean(rk.GetValue("exportTransformationCB"));
            form.NonExistingWeightGroupsCheckBox.Checked = Convert.ToBoolean(rk.GetValue("NonExistingWeightGroupsCheckBox"));

            form.expBlueCalc.Checked = Convert.ToBoolean(rk.GetValue("expBlueCalc"));

            #region DDWS Export

            form.DDWSItemExportFileTextBox.Text = Convert.ToString(rk.GetValue("DDWSItemExportFileTextBox"));
            form.DDWSCompartmentsExportFileTextBox.Text = Convert.ToString(rk.GetValue("DDWSCompartmentsExportFileTextBox"));
            form.DDWSExportFilterCheckBox.Checked = Convert.ToBoolean(rk.GetValue("DDWSExportFilterCheckBox"));
            form.DDWSExportFilterTextBox.Text = Convert.ToString(rk.GetValue("DDWSExportFilterTextBox"));
            form.DDWSExportCompartmentCodeComboBox.Text = Convert.ToString(rk.GetValue("DDWSExportCompartmentCodeComboBox"));
            form.DDWSExportNotesCodeComboBox.Text = Convert.ToString(rk.GetValue("DDWSExportNotesCodeComboBox"));
            form.DDWSExportUnitsCodeComboBox.Text = Convert.ToString(rk.GetValue("DDWSExportUnitsCodeComboBox"));
            form.DDWSExportCompartmentSuffixTextBox.Text = Convert.ToString(rk.GetValue("DDWSExportCompartmentSuffixTextBox"));
            form.DDWSFrameSpacingExportFileTextBox.Text = Convert.ToString(rk.GetValue("DDWSFrameSpacingExportFileTextBox"));
            form.DDWSExportFirstFrameComboBox.Text = Convert.ToString(rk.GetValue("DDWSExportFirstFrameComboBox"));
            form.DDWSExportLastFrameComboBox.Text = Convert.ToString(rk.GetValue("DDWSExportLastFrameComboBox"));

            form.CustomDelimiterExportTextBox.Text = Convert.ToString(rk.GetValue("CustomDelimiterExportTextBox"));
            form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked = Convert.ToBoolean(rk.GetValue("ExportEncloseValuesWithQuotesMarksCheckBox"));
            form.ExportNumericalFieldReplacementCheckBox.Checked = Convert.ToBoolean(rk.GetValue("ExportNumericalFieldReplacementCheckBox"));
            form.ExportNumericalFieldReplacementTextBox.Text = Convert.ToString(rk.GetValue("ExportNumericalFieldReplacementTextBox"));
            form.ExportTextFieldReplacementCheckBox.Checked = Convert.ToBoolean(rk.GetValue("ExportTextFieldReplacementCheckBox"));
            form.ExportTextFieldReplacementTextBox.Text = Convert.ToString(rk.GetValue("ExportTextFieldReplacementTextBox"));

            #endregion

            #region SHIPCONSTRUCTOR REGISTRIES

            form.TSVImportFileTextBox.Text = Convert.ToString(rk.GetValue("TSVImportFileTextBox"));
            form.TSVDeletedItemsTextBox.Text = Convert.ToString(rk.GetValue("TSVDeletedItemsTextBox"));
            form.TSVFilterCheckBox.Checked = Convert.ToBoolean(rk.GetValue("TSVFilterCheckBox"));
            form.TSVFilterTextBox.Text = Convert.ToString(rk.GetValue("TSVFilterTextBox"));
            form.TSVMinXTextBox.Text = Convert.ToString(rk.GetValue("TSVMinXTextBox"));
            form.TSVMaxXTextBox.Text = Convert.ToString(rk.GetValue("TSVMaxXTextBox"));
            form.TSVMinYTextBox.Text = Convert.ToString(rk.GetValue("TSVMinYTextBox"));
            form.TSVMaxYTextBox.Text = Convert.ToString(rk.GetValue("TSVMaxYTextBox"));
            form.TSVMinZTextBox.Text = Convert.ToString(rk.GetValue("TSVMinZTextBox"));
            form.TSVMaxZTextBox.Text = Convert.ToString(rk.GetValue("TSVMaxZTextBox"));
            form.rbShipConstructor.Checked = Convert.ToBoolean(rk.GetValue("rbShipConstructor"));
            form.allowImportIntoNonLeafSwbsGroupsCheckBox.Checked = Convert.ToBoolean(rk.GetValue("allowImportIntoNonLeafSwbsGroupsCheckBox"));
            // The mirror checkbox copies the primary checkbox instead of reading the key. Only the
            // primary value is stored by Save.
            form.allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Checked = form.allowImportIntoNonLeafSwbsGroupsCheckBox.Checked;

            // SWIPath goes into a static on SWIMaker rather than a control here. Save writes that
            // static back, so the value persisted is whatever SWIMaker.SWIPath holds at save time.
            SWIMaker.SWIPath = Convert.ToString(rk.GetValue("SWIPath"));
            // This chained assignment gives the stored string to both the text box and
            // FormatField.TempField. Save stores FormatField.TempField, not the text box, so an
            // edit in the box persists only if something copies it into TempField.
            FormatField.TempField = form.tempWeightGroupTextBox.Text = Convert.ToString(rk.GetValue("TempWeightGroup"));
            form.itemNoAsKeyCheckBox.Checked = Convert.ToBoolean(rk.GetValue("ItemNoAsOnlyKey"));
            // For the second radio button, the registry name
            // (ImportAllItemsIntoSelectedGroupRadioButton) differs from the control name. Load and
            // Save use the same pairing, so a rename must change both.
            form.ImporItemsInSelectedCreoGroupRadioButton.Checked = Convert.ToBoolean(rk.GetValue("ImporItemsInSelectedCreoGroupRadioButton"));
            form.ImportAllItemsIntoSelectedCreoGroupRadioButton.Checked = Convert.ToBoolean(rk.GetValue("ImportAllItemsIntoSelectedGroupRadioButton"));
            form.DoNotUpdateWeightGroupCheckBox.Checked = Convert.ToBoolean(rk.GetValue("DoNotUpdateWeightGroupCheckBox"));
            // Until Save has written PreviewCreoImport, GetValue returns null here and the
            // checkbox is cleared.
            form.previewCreoImportCheckBox.Checked = Convert.ToBoolean(rk.GetValue("PreviewCreoImport"));
            form.creoDensityMinTextBox.Text = Convert.ToString(rk.GetValue("CreoDensityMin"));
            form.creoDensityMaxTextBox.Text = Convert.ToString(rk.GetValue("CreoDensityMax"));
            // Several registry names here differ from their control names, for example
            // CreoDuplicateCheck for creoMoveDuplicatesToTempCheckBox and
            // AddAssemblyFromImportFile for updateWorkBreakdownStructureCheckBox. Save uses the
            // same pairs.
            form.creoMoveDuplicatesToTempCheckBox.Checked = Convert.ToBoolean(rk.GetValue("CreoDuplicateCheck"));
            form.updateWorkBreakdownStructureCheckBox.Checked = Convert.ToBoolean(rk.GetValue("AddAssemblyFromImportFile"));
            form.addCodeValueToListCheckBox.Checked = Convert.ToBoolean(rk.GetValue("CodeValueToList"));

            form.creoImportFromAssemblyHierarchyCheckBox.Checked = Convert.ToBoolean(rk.GetValue("CreoImportFromAssemblyHierarchy"));
            form.creoAssemblyHierarchyFileTextBox.Text = Convert.ToString(rk.GetValue("CreoAssemblyHierarchyFile"));

            #endregion

            // The key is closed before the database settings are loaded, so the handle is not held
            // across that call.
            rk.Close();

            // This call runs after every registry value has been applied. Whatever it sets on the
            // form therefore replaces the value taken from the registry.
            ShipWeightDatabase.LoadSettings(form, "Default");
        }

        /// <summary>
        /// stores user settings from form to registry
        /// </summary>
        public static void Save(ImportForm form)
        {
            // If the key is missing, Save returns here, so nothing is written and
            // ShipWeightDatabase.SaveSettings is also skipped.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TelriZo\ShipWeight\7.0\Import", true);

            if (rk == null)
                return;


            // Every value is overwritten without checking what was stored before. Booleans are
            // stored as "True" or "False" strings, which Load reads back with Convert.ToBoolean.
            rk.SetValue("ExcelFile", form.rbExcel.Checked);
            rk.SetValue("AccessFile", form.rbAccess.Checked);
            rk.SetValue("NoDelim", form.rbNoDelim.Checked);
            rk.SetValue("TabDelim", form.rbTabDelim.Checked);
            rk.SetValue("CustDelim", form.rbCustomDelim.Checked);
            rk.SetValue("CustDelim1", form.txtCustomDelim.Text);
            rk.SetValue("CustDelim2", form.txt2nd.Text);
            rk.SetValue("AutoItem", form.cbAutoItem.Checked);
            // NumericUpDown.Value is a decimal, which SetValue stores as its string form, for
            // example "10", not as the DWORD that CreateRegistryKeys wrote. Load's
            // Convert.ToDecimal accepts both forms.
            rk.SetValue("AutoItemStep", form.numAutoItemStep.Value);
            rk.SetValue("AutoItemStart", form.numAutoItem.Value);
            rk.SetValue("PadZero", form.cbAutoPad.Checked);
            rk.SetValue("ItemPadNo", form.numAutoPad.Value);
            rk.SetValue("PadCount", form.padNo.Value);

            // cbIgnoreDuplicates belongs to the same group of options but is written further down,
            // among the batch and preview settings.
            rk.SetValue("cbReplaceExisting", form.cbReplaceExisting.Checked);
            rk.SetValue("cbEditExisting", form.cbEditExisting.Checked);
            rk.SetValue("cbHaltOnDuplicates", form.cbHaltOnDuplicates.Checked);

            rk.SetValue("NumHeadRows", form.nudHeaderRows.Value);
            rk.SetValue("TrimSpaces", form.cbTrim.Checked);
            rk.SetValue("LogItems", form.cbLog.Checked);

            rk.SetValue("SI", form.rbSI.Checked);
            rk.SetValue("US", form.rbUS.Checked);
            rk.SetValue("NegInd", form.rbNone.Checked);
            rk.SetValue("NegIndX", form.rbX.Checked);
            rk.SetValue("NegIndXVal", form.txtX.Text);
            rk.SetValue("NegIndY", form.rbY.Checked);
            rk.SetValue("NegIndYVal", form.txtY.Text);
            rk.SetValue("NegIndZ", form.rbZ.Checked);
            rk.SetValue("NegIndZVal", form.txtZ.Text);
            rk.SetValue("PosInd", form.rbPNone.Checked);
            rk.SetValue("PosIndX", form.rbPX.Checked);
            rk.SetValue("PosIndXVal", form.txtPX.Text);
            rk.SetValue("PosIndY", form.rbPY.Checked);
            rk.SetValue("PosIndyVal", form.txtPY.Text);
            rk.SetValue("PosIndZ", form.rbPZ.Checked);
            rk.SetValue("PosIndZVal", form.txtPZ.Text);
            rk.SetValue("txtExpName", form.txtExpName.Text);
            rk.SetValue("rbExpXlsx", form.rbExpXlsx.Checked);
            rk.SetValue("rbExpXls", form.rbExpXls.Checked);
            rk.SetValue("rbExpCsv", form.rbExpCsv.Checked);
            rk.SetValue("rbExpFlat", form.rbExpFlat.Checked);
            rk.SetValue("checkBox1", form.checkBox1.Checked);

            // import files
            rk.SetValue("rbXML", form.rbFulcrumXML.Checked);
            rk.SetValue("rbCreo", form.rbCreo.Checked);
            // These four values come from CreoItem statics rather than controls, so they hold
            // whatever the statics contain at save time.
            rk.SetValue("CreoGroup", CreoItem.CreoGroupString);
            rk.SetValue("CreoSubAssembliesToImportDirectlyGroupFilterString", CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString);
            rk.SetValue("CreoGroupOnlyImportItemsInSelectedGroup", CreoItem.CreoGroupOnlyImportItemsInSelectedGroup);
            rk.SetValue("CreoGroupImportAllItemsIntoSelectedGroup", CreoItem.CreoGroupImportAllItemsIntoSelectedGroup);
            rk.SetValue("CreoSubAssembliesToImportDirectly", form.creoSubAssembliesToImportDirectlyTextBox.Text);
            rk.SetValue("CreoPartsToSkip", form.creoPartsToSkipTextBox.Text);
            rk.SetValue("CreoAssemblyCodeField", form.creoAssemblyCodeFieldComboBox.Text);
            rk.SetValue("CreoImportFile", form.creoImportFileTextBox.Text);

            // import transformation
            rk.SetValue("TransNoneRB", form.TransNoneRB.Checked);
            rk.SetValue("TransRegRB", form.TransRegRB.Checked);
            // Coordinates are saved as the raw text in the boxes, with no parsing. An invalid
            // entry is stored as typed.
            rk.SetValue("Trans_OX", form.Trans_OX.Text);
            rk.SetValue("Trans_OY", form.Trans_OY.Text);
            rk.SetValue("Trans_OZ", form.Trans_OZ.Text);
            rk.SetValue("TransRegRB", form.TransRegRB.Checked);
            rk.SetValue("Trans_DX", form.Trans_DX.Text);
            rk.SetValue("Trans_DY", form.Trans_DY.Text);
            rk.SetValue("Trans_DZ", form.Trans_DZ.Text);
            rk.SetValue("Trans_RA", form.Trans_RA.Text);
            rk.SetValue("TransRegRotCB", form.TransRegRotCB.Checked);
            rk.SetValue("Trans_RotX", form.Trans_RotX.Text);
            rk.SetValue("Trans_RotY", form.Trans_RotY.Text);
            rk.SetValue("Trans_RotZ", form.Trans_RotZ.Text);

            rk.SetValue("MiberixCB", form.MiberixCB.Checked);
            rk.SetValue("cbIgnoreDuplicates", form.cbIgnoreDuplicates.Checked);
            rk.SetValue("cbBatch", form.cbBatch.Checked);
            // The batch size is saved as typed, without checking that it is a number.
            rk.SetValue("BatchSize", form.BatchSize.Text);
            rk.SetValue("Preview", form.PreViewImport.Checked);
            rk.SetValue("cbLimitsHalt", form.cbLimitsHalt.Checked);
            rk.SetValue("cbLimitsReport", form.cbLimitsReport.Checked);
            rk.SetValue("deductEnable", form.deductEnable.Checked);
            rk.SetValue("deductWgtGrp", form.deductWgtGrp.Text);
            rk.SetValue("deductDescription", form.deductDescription.Text);
            rk.SetValue("deductItemNo", form.deductItemNo.Text);



            rk.SetValue("expNegColor", form.expNegColor.Checked);
            rk.SetValue("expWeightCalcCol", form.expWeightCalcCol.Checked);
            rk.SetValue("expWeightName", form.expWeightName.Text);
            rk.SetValue("expWgtGrps", form.expWgtGrps.Checked);
            rk.SetValue("cbAllSheets", form.cbAllSheets.Checked);
            rk.SetValue("cbFilter", form.cbFilter.Checked);
            rk.SetValue("txtExpFilter", form.txtExpFilter.Text);
            rk.SetValue("AutoUnits", form.autoUnits.Checked);
            rk.SetValue("importUseProjectUnits", form.importUseProjectUnitsCheckBox.Checked);
            rk.SetValue("exportUseProjectUnits", form.exportUseProjectUnitsCheckBox.Checked);

            // From here on, cbNoLimits is written directly, so the CheckLim conversion in
            // CreateRegistryKeys never runs again for this key.
            rk.SetValue("cbNoLimits", form.cbNoLimits.Checked);
            rk.SetValue("wgtExportFile", form.wgtExportFile.Text);

            rk.SetValue("ownProjectNameIP", form.ownProjectNameIP.Text);
            rk.SetValue("xmlProjectFile", form.xmlProjectFile.Text);
            rk.SetValue("projectExportFile", form.projectExportFile.Text);
            rk.SetValue("batchImportIP", form.batchImportIP.Checked);
            rk.SetValue("symmetricTCG", form.symmetricTCG.Checked);
            rk.SetValue("symmetricHeader", form.symmetricHeader.Text);
            rk.SetValue("symmetricTag", form.symmetricTag.Text);
            rk.SetValue("exportTransformationCB", form.exportTransformationCB.Checked);
            rk.SetValue("NonExistingWeightGroupsCheckBox", form.NonExistingWeightGroupsCheckBox.Checked);

            rk.SetValue("expBlueCalc", form.expBlueCalc.Checked);

            #region DDWS Export

            rk.SetValue("DDWSItemExportFileTextBox", form.DDWSItemExportFileTextBox.Text);
            rk.SetValue("DDWSCompartmentsExportFileTextBox", form.DDWSCompartmentsExportFileTextBox.Text);
            rk.SetValue("DDWSExportFilterCheckBox", form.DDWSExportFilterCheckBox.Checked);
            rk.SetValue("DDWSExportFilterTextBox", form.DDWSExportFilterTextBox.Text);
            rk.SetValue("DDWSExportCompartmentCodeComboBox", form.DDWSExportCompartmentCodeComboBox.Text);
            rk.SetValue("DDWSExportNotesCodeComboBox", form.DDWSExportNotesCodeComboBox.Text);
            rk.SetValue("DDWSExportUnitsCodeComboBox", form.DDWSExportUnitsCodeComboBox.Text);
            rk.SetValue("DDWSExportCompartmentSuffixTextBox", form.DDWSExportCompartmentSuffixTextBox.Text);
            rk.SetValue("DDWSFrameSpacingExportFileTextBox", form.DDWSFrameSpacingExportFileTextBox.Text);
            rk.SetValue("DDWSExportFirstFrameComboBox", form.DDWSExportFirstFrameComboBox.Text);
            rk.SetValue("DDWSExportLastFrameComboBox", form.DDWSExportLastFrameComboBox.Text);

            rk.SetValue("CustomDelimiterExportTextBox", form.CustomDelimiterExportTextBox.Text);
            rk.SetValue("ExportEncloseValuesWithQuotesMarksCheckBox", form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked);
            rk.SetValue("ExportNumericalFieldReplacementCheckBox", form.ExportNumericalFieldReplacementCheckBox.Checked);
            rk.SetValue("ExportNumericalFieldReplacementTextBox", form.ExportNumericalFieldReplacementTextBox.Text);
            rk.SetValue("ExportTextFieldReplacementCheckBox", form.ExportTextFieldReplacementCheckBox.Checked);
            rk.SetValue("ExportTextFieldReplacementTextBox", form.ExportTextFieldReplacementTextBox.Text);

            #endregion

            #region SHIPCONSTRUCTOR REGISTRIES

            rk.SetValue("TSVImportFileTextBox", form.TSVImportFileTextBox.Text);
            rk.SetValue("TSVDeletedItemsTextBox", form.TSVDeletedItemsTextBox.Text);
            rk.SetValue("TSVFilterCheckBox", form.TSVFilterCheckBox.Checked);
            rk.SetValue("TSVFilterTextBox", form.TSVFilterTextBox.Text);
            rk.SetValue("TSVMinXTextBox", form.TSVMinXTextBox.Text);
            rk.SetValue("TSVMaxXTextBox", form.TSVMaxXTextBox.Text);
            rk.SetValue("TSVMinYTextBox", form.TSVMinYTextBox.Text);
            rk.SetValue("TSVMaxYTextBox", form.TSVMaxYTextBox.Text);
            rk.SetValue("TSVMinZTextBox", form.TSVMinZTextBox.Text);
            rk.SetValue("TSVMaxZTextBox", form.TSVMaxZTextBox.Text);
            rk.SetValue("rbShipConstructor", form.rbShipConstructor.Checked);
            // Only the primary checkbox is stored. Load copies it into the mirror on the next
            // start.
            rk.SetValue("allowImportIntoNonLeafSwbsGroupsCheckBox", form.allowImportIntoNonLeafSwbsGroupsCheckBox.Checked);

            // This writes the SWIMaker static and the FormatField static, the same values Load
            // assigned, rather than reading any control.
            rk.SetValue("SWIPath", SWIMaker.SWIPath);
            rk.SetValue("TempWeightGroup", FormatField.TempField);
            rk.SetValue("ImporItemsInSelectedCreoGroupRadioButton", form.ImporItemsInSelectedCreoGroupRadioButton.Checked);
            rk.SetValue("ImportAllItemsIntoSelectedGroupRadioButton", form.ImportAllItemsIntoSelectedCreoGroupRadioButton.Checked);
            rk.SetValue("ItemNoAsOnlyKey", form.itemNoAsKeyCheckBox.Checked);
            rk.SetValue("DoNotUpdateWeightGroupCheckBox", form.DoNotUpdateWeightGroupCheckBox.Checked);
            // This is the value that Load reads into previewCreoImportCheckBox.
            rk.SetValue("PreviewCreoImport", form.previewCreoImportCheckBox.Checked);
            rk.SetValue("CreoDensityMin", form.creoDensityMinTextBox.Text);
            rk.SetValue("CreoDensityMax", form.creoDensityMaxTextBox.Text);
            rk.SetValue("CreoDuplicateCheck", form.creoMoveDuplicatesToTempCheckBox.Checked);
            // These keep the same registry-name to control pairing as Load, including the names
            // that differ from their controls.
            rk.SetValue("AddAssemblyFromImportFile", form.updateWorkBreakdownStructureCheckBox.Checked);
            rk.SetValue("CodeValueToList", form.addCodeValueToListCheckBox.Checked);

            rk.SetValue("CreoImportFromAssemblyHierarchy", form.creoImportFromAssemblyHierarchyCheckBox.Checked);
            rk.SetValue("CreoAssemblyHierarchyFile", form.creoAssemblyHierarchyFileTextBox.Text);

            #endregion

            // The key is closed before the database settings call, so that call does not run while
            // this handle is still open.
            rk.Close();

            // The database settings are saved only after a successful registry save, since the
            // early return above skips this call too.
            ShipWeightDatabase.SaveSettings(form, "Default");
        }
    }
}
