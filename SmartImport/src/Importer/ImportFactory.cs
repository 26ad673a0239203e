/*
 * Checks the column mapping before an import, then hands the column list to an importer or a test
 * importer, and builds the import preview. StartImport and StartTestImport both read the database
 * field chosen for each mapping row, note whether ItemNo is mapped, stop on the first duplicate
 * other than [Skip], and reset the progress bar. StartImport also validates the automatic creation
 * date code and, for ITEM_TEMP, fetches the next free unique number. ImportReport.DoReport reads
 * each row, formats and writes every field to a database writer, then shows the insert, update and
 * delete counts in a preview form whose result it returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartImport.Format_Settings;
using SmartImport.Forms;

namespace SmartImport.Importer
{
    public static class ImportFactory
    {
        const bool Background = false;
        /// <summary>
        /// Holds the custom date code chosen for automatic creation dates; StartImport sets it only
        /// after the code passes both checks below.
        /// </summary>
        public static string ImportTimeCode { get; set; }

        /// <summary>
        /// Created on the first test import and reused by every later one.
        /// </summary>
        static TestImport testImportInstance;

        /* Starts the import operation */
        public static void StartImport(ImportForm form, string DBTable)
        {
            /* Set import time */
            form.sDate = DateTime.Now.ToString();

            /* Intiate error instance */
            var ferror = new FormatError(FormatError.ErrorType.NONE, "", 0, "", form.txtLog);

            /* Get the worksheet name */
            form.listWorksheet.Text = form.listWorksheet.Text.Replace("$", "").Replace("'", "");

            // Set before the [Skip] test, so it reflects every mapping row read up to any
            // duplicate.
            var itemNoMapped = false;

            /* Gather header names */
            var AllHeaders = new Hashtable();

            var duplicateHeaders = false;

            // Keeps one entry per mapping row, [Skip] included, so headers[i] stays aligned with
            // mapping row i and, in the report, with value i of each read row.
            var headers = new List<string>();

            for (var i = 0; i < MappingView.Instance(form).ItemCount(); i++)
            {
                var item = MappingView.Instance(form)[i];
                headers.Add(item[MappingView.Header.DatabaseField]);

                if (headers[i] == "ItemNo")
                    itemNoMapped = true;

                // [Skip] may appear any number of times, so it is listed but left out of the
                // duplicate check. Example: ItemNo, [Skip], [Skip], Weight passes; ItemNo, Weight,
                // ItemNo stops at the third row.
                if (headers[i] == "[Skip]") continue;

                if (AllHeaders.ContainsKey(headers[i]))
                {
                    ferror.SetError(FormatError.ErrorType.DUPLICATEHEADERS);
                    ferror.Field = headers[i];
                    duplicateHeaders = true;
                    // Stops at the first duplicate, so only that field is reported; the headers
                    // list is then incomplete, but the method returns before using it.
                    break;
                }

                AllHeaders.Add(headers[i], 0);
            }

            if (duplicateHeaders)
            {
                GUIOutput.Log(form, ferror.GetErrorMessage("", ""), true);
                GUIOutput.Message(form, ferror.GetErrorMessage("", ""), "Duplicate headers", MessageBoxButtons.OK);
                return;
            }

            /* auto creation date  */
            if (FormatField.Variables.ContainsKey("AutoCreationDate") && FormatField.Variables["AutoCreationDate"] == "1" && FormatField.Variables.ContainsKey("AutoCreationDateType"))
            {
                var timeCode = FormatField.Variables["AutoCreationDateType"];

                // The date code must be a recognised custom code and must not also be a mapped
                // column; either failure is logged, shown and ends the import.
                if (!FormatField.IsCodeField(timeCode))  // Not a custom date code
                {
                    ferror.SetError(FormatError.ErrorType.INVALIDATECODE);
                    ferror.Field = timeCode;
                    GUIOutput.Log(form, ferror.GetErrorMessage(timeCode, ""), true);
                    GUIOutput.Message(form, ferror.GetErrorMessage(timeCode, ""), "Invalid date custom code", MessageBoxButtons.OK);
                    return;
                }

                if (headers.Contains(timeCode))  // Error custom code already mapped
                {
                    ferror.SetError(FormatError.ErrorType.ALREADYMAPPEDDATECODE);
                    ferror.Field = timeCode;
                    GUIOutput.Log(form, ferror.GetErrorMessage(timeCode, ""), true);
                    GUIOutput.Message(form, ferror.GetErrorMessage(timeCode, ""), "Date custom code already mapped", MessageBoxButtons.OK);
                    return;
                }

                // Set only after both checks pass; when the option is off this property is left
                // untouched.
                ImportTimeCode = timeCode;
            }


            /* Set progress bar in back to 0 */
            form.proBar.Value = 0;

            /* Get the next available uniqueNO */
            if (DBTable.ToUpper() == "ITEM_TEMP")
            {
                // For ITEM_TEMP in any letter case, the first free unique number is fetched once
                // and stored on ShipWeightDatabase before the importer starts.
                ShipWeightDatabase.FirstAvailableUniqueNoInPlayground = ShipWeightDatabase.GetFirstAvailableUniqueNoInPlayground();
            }

            // Reached only when every check above passed; each failure returned earlier after
            // logging and showing its message.
            var importDialog = new ItemImporter(form, DBTable, headers, itemNoMapped, ferror);
            importDialog.StartImport();
        }

        /// <summary>
        /// Same header gathering and duplicate check as StartImport, without setting the import
        /// time, the date code checks or the unique number lookup, then runs the shared TestImport
        /// instance.
        /// </summary>
        public static void StartTestImport(ImportForm form, string DBTable)
        {
            /* Intiate error instance */
            var ferror = new FormatError(FormatError.ErrorType.NONE, "", 0, "", form.txtLog);

            /* Get the worksheet name */
            form.listWorksheet.Text = form.listWorksheet.Text.Replace("$", "").Replace("'", "");

            var itemNoMapped = false;

            /* Gather header names */
            var AllHeaders = new Hashtable();

            var duplicateHeaders = false;

            var headers = new List<string>();

            for (var i = 0; i < MappingView.Instance(form).ItemCount(); i++)
            {
                var item = MappingView.Instance(form)[i];
                headers.Add(item[MappingView.Header.DatabaseField]);

                if (headers[i] == "ItemNo")
                    itemNoMapped = true;

                if (headers[i] == "[Skip]") continue;

                if (AllHeaders.ContainsKey(headers[i]))
                {
                    ferror.SetError(FormatError.ErrorType.DUPLICATEHEADERS);
                    ferror.Field = headers[i];
                    duplicateHeaders = true;
                    break;
                }

                AllHeaders.Add(headers[i], 0);
            }

            if (duplicateHeaders)
            {
                GUIOutput.Log(form, ferror.GetErrorMessage("", ""), true);
                GUIOutput.Message(form, ferror.GetErrorMessage("", ""), "Duplicate headers", MessageBoxButtons.OK);
                return;
            }

            /* Set progress bar in back to 0 */
            form.proBar.Value = 0;

            if (testImportInstance == null)
            {
                testImportInstance = new TestImport();
            }

            testImportInstance.StartTestImport(form, DBTable, headers, itemNoMapped, ferror);

        }
    }

    /// <summary>
    /// Runs a dry pass over the import file: each row is formatted and handed to a database writer,
    /// and the counts the writer collects are shown in a preview form whose result DoReport
    /// returns.
    /// </summary>
    public class ImportReport
    {
        private readonly ImportForm form;

        private readonly string DB_table;
        private DatabaseWriter database_writer;
        private FormatError ferror;

        /// <summary>
        /// Passed by ref to the reader constructor, so the reader may replace the list that the
        /// field loop in DoReport indexes.
        /// </summary>
        private List<string> fieldHeaders;
        private readonly bool itemNoMapped;

        /// <summary>
        /// NumRows starts as the reader's row count and drops by one for each skipped single-sided
        /// equipment row; RowNumber counts main rows and SplitRows counts split rows.
        /// </summary>
        public int NumRows { get; private set; }
        public int RowNumber { get; private set; }
        public int SplitRows { get; private set; }

        public ImportReport(ImportForm _form, string _DB_table, List<string> _headers, bool _itemNoMapped, FormatError _ferror)
        {
            form = _form;

            DB_table = _DB_table;

            fieldHeaders = _headers;
            itemNoMapped = _itemNoMapped;

            // Cleared so the cleanup at the end of DoReport deletes only a temporary file recorded
            // after this report was created.
            Util.TempFile = null;
        }

        /* Do report progress */
        public bool DoReport()
        {
            // A fresh error object per run, so an abort state from an earlier run does not stop
            // this loop.
            ferror = new FormatError(FormatError.ErrorType.NONE, "", 0, "", form.txtLog);

            SWIFileReader reader = null;
            var NoErrors = false;

            // Start, step and zero-pad width of auto item numbers are read once; the counter then
            // advances per written row.
            int autoItemCounter = Convert.ToInt32(form.numAutoItem.Value);
            int autoItemStep = Convert.ToInt32(form.numAutoItemStep.Value);
            int autoItemPad = Convert.ToInt32(form.numAutoPad.Value);

            try
            {
                reader = new SWIFileReader(form.txtImportFile.Text, form, DB_table, ferror, ref fieldHeaders);

            }
            catch (Exception e)
            {


                // On failure the reader stays null, so the validity check below is skipped and
                // control falls to the cleanup with NoErrors false.
                string errorMessage = "Error when initializing file reader: File: " + form.txtImportFile.Text +
                                      ", Database table: " + DB_table;
                errorMessage += Environment.NewLine + e.Message;
                if (e.InnerException != null)
                    errorMessage += Environment.NewLine + e.InnerException.Message;
                GUIOutput.Log(errorMessage, true);
                GUIOutput.Message(form, errorMessage + Environment.NewLine + e.StackTrace,
                    "Error when opening reader.", MessageBoxButtons.OK);
            }



            if (reader != null && reader.IsValidReader())
            {
              

                var formatField = new FormatField(form);
                database_writer = SWDatabaseWriterFactory.GetDataBaseWriter(form, formatField, DB_table, reader.GetReader());

                database_writer.Setup();

                /* Loop through all records in excel sheet */
                RowNumber = 0;

                var numRows = NumRows = reader.NumRows;

                // Without a mapped ItemNo the run stops unless items come from a ShipConstructor
                // import, a Fulcrum XML file or auto numbering, or the file has no rows; the goto
                // skips the preview and goes to temp file cleanup.
                if (!Util.ShipConstructorImport && !itemNoMapped && !form.rbFulcrumXML.Checked && !form.cbAutoItem.Checked && NumRows > 0)
                {
                    ferror.SetError(FormatError.ErrorType.ITEMNONOTMAPPED);
                    GUIOutput.Log(form, ferror.GetErrorMessage("", ""), true);
                    reader.Close();
                    goto end;
                }

                PreviewForm swPreview = new PreviewForm();
                swPreview.ResetPreviewBar(NumRows);

                var isSplitRow = false;

                // The first row is read before the loop and each later one at the end of a pass
                // without abort; a null first row ends the run with NoErrors false.
                var values = reader.GetNextRow(ref isSplitRow, ref ferror);

                if (values == null)
                {
                    MessageBox.Show(@"No values read from file.");
                    goto end;
                }

                // Ends on a null or empty row or once the error object reaches abort severity.
                while (values != null && values.Any() && !ferror.AbortSeverity())
                {
                    // Split rows get their own counter so RowNumber, used in error messages,
                    // counts main rows only.
                    if (isSplitRow)
                        SplitRows++;
                    else
                        RowNumber++;

                    database_writer.Pre();

                    /* Handle single sided equipment */
                    if (form.MiberixCB.Checked && form.accessTablesCB.Text.ToUpper() == "EQUIPMENT" && (values[0] != values[1]))
                    {
                        // With the Miberix option on EQUIPMENT, a row whose first two values
                        // differ is dropped and taken off NumRows, so the preview total excludes
                        // it.
                        NumRows--;
                        values = reader.GetNextRow(ref isSplitRow, ref ferror);
                        continue;
                    }

                    /* Check for fatal read errors */
                    if (ferror.IsError())
                    {
                        ferror.Row = RowNumber;
                        GUIOutput.Log(form, ferror.GetErrorMessage("", "") + Environment.NewLine, true);
                        break;
                    }

                    bool hasInvalidSWBS = false;
                    string swbsCell = "";
                    string guidCell = "";

                    /* Iterate fields */
                    for (var i = 0; i < fieldHeaders.Count; i++)
                    {
                        // A row shorter than the header list stops at its last value; the
                        // remaining headers get no write.
                        if (i > values.Count - 1) break;
                        var headerName = fieldHeaders[i];

                        var stringValue = values[i] ?? "";

                        // Always create a record but not always overwrite existing data
                        if (stringValue.Length > 0)
                        {
                            var formatedValue =
                                formatField.GetValue(headerName, stringValue, i, ref ferror);
                            // When WgtGrp formats to FormatField.TempField, the raw text and the
                            // row's GUID cell are kept for the preview's invalid SWBS list, which
                            // is filled after all fields of the row are read.
                            if (headerName == "WgtGrp" && formatedValue == FormatField.TempField)
                            {
                                hasInvalidSWBS = true;
                                swbsCell = stringValue;
                            }

                            if (headerName == Util.GUIDField)
                            {
                                guidCell = stringValue;
                            }

                            // [Skip] columns are still formatted above but never written.
                            if (headerName != "[Skip]")
                            {
                                database_writer.WriteField(headerName, formatedValue, i, ref ferror);

                                if (ferror.IsError())
                                {
                                    ferror.Row = RowNumber;
                                    GUIOutput.Log(form, Environment.NewLine + ferror.GetErrorMessage("", "") + Environment.NewLine, true);
                                    // This break leaves only the field loop; the row loop ends
                                    // only if the error has abort severity, through the check and
                                    // the while condition below.
                                    break;
                                }
                            }
                        }

                    } // i

                    if (hasInvalidSWBS)
                    {
                        swPreview.AddInvalidSWBS(RowNumber, swbsCell, guidCell);
                    }

                    /* Check for recoverable errors, or warnings */
                    if (!ferror.AbortSeverity())
                    {
                        // Auto item number example: start 5, step 10, pad 4 gives 0005, 0015,
                        // 0025; without padding 5, 15, 25. Fulcrum XML imports never get auto
                        // numbers.
                        if (!form.rbFulcrumXML.Checked && form.cbAutoItem.Checked)
                        {
                            string itemno = "";
                            string strCounter = Convert.ToString(autoItemCounter);
                            if ( form.cbAutoPad.Checked )
                                strCounter = strCounter.PadLeft( autoItemPad, '0' );

                            itemno = strCounter;
                            database_writer.WriteItemNo(itemno);
                            autoItemCounter += autoItemStep;
                        }

                        database_writer.WriteMandatoryFields(ref ferror);

                        swPreview.AdvancePreviewBar();

                        // The next row is read only when no abort occurred; after an abort values
                        // is unchanged and the while condition stops the loop.
                        values = reader.GetNextRow(ref isSplitRow, ref ferror);
                    }
                    
                } // while

                /* Report results and ask user if to continue import */

                swPreview.FillPreviewBar();

                reader.Close();

                var previewMessage = "";
                previewMessage = string.Format($"Import preview:{Environment.NewLine}{Environment.NewLine}");
                // The total is inserts plus updates out of NumRows, e.g. 40 inserts and 10 updates
                // from 52 rows gives 50 of 52.
                previewMessage += string.Format(
                    "{0} of {1} items will be imported to the ShipWeight database.", database_writer.InsertRecords.Count + database_writer.UpdateRecords.Count, NumRows);
                previewMessage += string.Format($"{Environment.NewLine}{database_writer.InsertRecords.Count} items will be inserted.");
                previewMessage += string.Format($"{Environment.NewLine}{database_writer.UpdateRecords.Count} items will be updated.");

                if (form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
                {
                    // Deletions are counted only for Fulcrum XML and ShipConstructor imports, from
                    // the inner reader's DeleteItems.
                    previewMessage += string.Format($"{Environment.NewLine}{reader.GetReader().DeleteItems.Count} items will be deleted.");
                }

                GUIOutput.Log(form, previewMessage, true);
                List<string> messages = new List<string>();

                // NoErrors becomes whatever the preview form returns; every earlier exit leaves it
                // false.
                NoErrors = swPreview.PreviewImport(previewMessage, messages);
                swPreview.Close();
            }

        // Reached on normal completion, after a reader failure and from both goto exits, so a
        // recorded temporary file is removed in each of those cases.
        end:
            if (Util.TempFile != null && File.Exists(Util.TempFile))
                File.Delete(Util.TempFile);

            return (NoErrors);

        } // DoReport
    } // ImportReport
}
