/*
 * Runs a dry pass of an import file without writing to the database. It reports per-field format
 * errors, rows whose key fields repeat within the file, and the total weight and centres of
 * gravity. StartTestImport stores the caller's form, table, headers and error object in fields,
 * then DoTestImport reads rows through SWIFileReader, converts each value through FormatField and
 * feeds the report form and log. Each row's key values go to CheckForInternalFileDuplicates, which
 * remembers the first row of each key for the run. Weights and CGs are kept as running weighted
 * averages in two groups, rows flagged by ShipWeightDatabase.IsDuplicate and the rest, and merged
 * at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartImport.Format_Settings;
using SmartImport.Forms;
using System.Text;

namespace SmartImport.Importer {
	public class TestImport {
		private ImportForm form;
		private string DB_table;
		/// <summary>
		/// One error object is reused for every row and field: it is set, reported, then reset, so
		/// it holds at most one pending error at a time.
		/// </summary>
		private FormatError ferror;
		private List<string> fieldHeaders;
		private bool itemNoMapped;
		private TestImportReportForm _reportForm;
		/// <summary>
		/// Maps each key string seen in the file to the RowNumber where it first appeared; rebuilt
		/// on every StartTestImport so keys do not carry across runs.
		/// </summary>
		private Hashtable _fileItemKeys;
        /// <summary>
        /// Starts as the reader's row count and drops by one for each row the equipment filter
        /// skips.
        /// </summary>
        public int NumRows { get; private set; }
        /// <summary>
        /// Counts only non-split rows; split rows raise SplitRows instead, so their errors carry
        /// the number of the preceding non-split row.
        /// </summary>
        public int RowNumber { get; private set; }
        public int SplitRows { get; private set; }


		/// <summary>
		/// Start Test Import
		/// </summary>
		/// <param name="_form"></param>
		/// <param name="_DB_table"></param>
		/// <param name="_headers"></param>
		/// <param name="_itemNoMapped"></param>
		/// <param name="_ferror"></param>
		public void StartTestImport(ImportForm _form, string _DB_table, List<string> _headers, bool _itemNoMapped, FormatError _ferror) {
			// Closing the earlier report first keeps one test report open per instance.
			if (_reportForm != null) {
				_reportForm.Close();
			}
			this.form = _form;
			DB_table = _DB_table;
			this.fieldHeaders = _headers;
			itemNoMapped = _itemNoMapped;
			ferror = _ferror;
			Util.TempFile = null;
			// hash table for duplicated items IN the incomming file
			_fileItemKeys = new Hashtable();
			_reportForm = new TestImportReportForm(form);
			// DisplayReport runs even when DoTestImport returns early, so an unmapped item number
			// error is still shown.
			DoTestImport();
			_reportForm.DisplayReport();
		}

		/// <summary>
		/// Value is set after Minimum and Maximum so it is checked against the new range rather
		/// than the old one.
		/// </summary>
		private void SetProgressBar(ProgressBar pgBar, int min, int max, int value, int step) {
			pgBar.ForeColor = System.Drawing.Color.Yellow;
			pgBar.Minimum = min;
			pgBar.Maximum = max;
			pgBar.Step = step;
			pgBar.Value = value;
			pgBar.Show();
		}

		/// <summary>
		/// The placeholder " - " is three characters long, so it returns before the length check
		/// and is not logged. Any other indicator longer than two characters is logged against the
		/// current RowNumber. The result is true in every case.
		/// </summary>
		private bool CheckSignIndicators(string strValue, string fieldName, int index)
		{
			var indicator = MappingView.Instance(form)[index][MappingView.Header.Indicator];
			if (indicator == " - ")
			{
				return true;
			}

			if (indicator.Length > 2)
			{
				GUIOutput.Log(form, $"Invalid indicator for item at row: {RowNumber}, field: {fieldName}, value: {strValue}", true);
			}

			return true;
		}

		#region Import done
		/// <summary>
		/// Import
		/// </summary>
		private void DoTestImport() {
			MappingView mv = MappingView.Instance(form);

			//CG
			decimal totalLCG = 0;
			decimal totalTCG = 0;
			decimal totalVCG = 0;
			decimal cumWeight = 0;

			//CG sum for duplicates
			decimal totalLCGMWeight = 0;
			decimal totalTCGMWeight = 0;
			decimal totalVCGMWeight = 0;

			// Nullable, so adding a null CurrentWeight yields null, which the ?? below ignores,
			// leaving the sum unchanged.
			decimal? dupWeight = 0;

			string weight = "";
			string strField = "";
			string itemNoAuto = "";
			// Auto item numbers start at numAutoItem and step per row; with start 7, step 5 and
			// padding 4 the first rows get 0007, 0012, 0017.
			int autoItemNo = Convert.ToInt32(form.numAutoItem.Value);
			int autoItemStep = Convert.ToInt32(form.numAutoItemStep.Value);
			int autoItemPad = Convert.ToInt32(form.numAutoPad.Value);
			int rowsToGo = 0;

			// Yes is set first so the import proceeds when the prompt below is not shown.
			Util.DialogResult = DialogResult.Yes;

			// Outside the listed system databases an empty linkStatus asks for confirmation; any
			// answer but Yes skips the whole read, leaving all totals zero.
			if (ShipWeightDatabase.SystemDatabase != "SWSystem" && ShipWeightDatabase.SystemDatabase != "wdb_MaradSys" && ShipWeightDatabase.SystemDatabase != "wdb_SwbsSys" && ShipWeightDatabase.SystemDatabase != "wdb_WeightDB"
				&& ShipWeightDatabase.SystemDatabase != "wdb_RigSys" && (form.linkStatus.Text == String.Empty)) {

				GUIOutput.Message(form, "No column is specified to hold value 'S' to indicate negative weights\nProceed anyway?", "No column indicating negative weights", MessageBoxButtons.YesNo);
			}

			// Holds the current row's value for each key field, filled field by field and passed
			// to the duplicate check once the row is done.
			var testKeys = new Dictionary<string, object>();

			if (Util.DialogResult == DialogResult.Yes) {
				// make list of keys
				foreach (string key in ShipWeightDatabase.KeyFields) {
					testKeys.Add(key, "");
				}

				Cursor.Current = Cursors.WaitCursor;
				SWIFileReader fileRead = null;

				// A failing reader constructor is logged and shown; fileRead stays null, so the
				// reading block is skipped.
				try {
					fileRead = new SWIFileReader(form.txtImportFile.Text, form, DB_table, ferror, ref fieldHeaders);
				}
				catch (Exception e) {
					string errormessage = "Error when initializing file reader: " + "File: " + form.txtImportFile.Text + ", Database table: " + DB_table;
					errormessage += Environment.NewLine + e.Message;
					if (e.InnerException != null)
						errormessage += Environment.NewLine + e.InnerException.Message;
					GUIOutput.Log(errormessage, true);
					GUIOutput.Message(form, errormessage + Environment.NewLine + e.StackTrace, "Error when opening reader.", MessageBoxButtons.OK);
				}

				if (fileRead != null && fileRead.IsValidReader()) {
					FormatField special = new FormatField(form);

					RowNumber = 0;
                    NumRows = rowsToGo = fileRead.NumRows;
                    if (Util.BatchSize < 1)
						Util.BatchSize = 1;

					// Without batch mode one batch covers every row; Math.Max keeps it at least 1
					// for an empty file.
					if (!form.cbBatch.Checked) {	// if batch import is on,then batchsize is whatever used specified else batch = size of arraylist
						Util.BatchSize = Math.Max(1,NumRows);
					}
					GUIOutput.SetProgressBar(form.proBar, 0, NumRows, 0, 1);
					SetProgressBar(form.readerProgressBar, 0, NumRows, 0, 1);
					GUIOutput.SetProgressBar(form.batchBar, 0, Math.Min(Util.BatchSize, rowsToGo), 0, 1);
					SetProgressBar(form.readerBatchProgressBar, 0, Math.Min(Util.BatchSize, rowsToGo), 0, 1);
					// Ceiling division: 25 rows in batches of 10 give 2, then 2*10-25 = -5 is
					// below zero, raising it to 3.
					Util.NumBatch = NumRows / Util.BatchSize;
					if ((Util.NumBatch * Util.BatchSize - NumRows) < 0) {
						Util.NumBatch++;
					}
					// Without a mapped ItemNo, Fulcrum XML or auto numbering, one error is
					// reported and no rows are read or totalled.
					if (!itemNoMapped && !form.rbFulcrumXML.Checked && !form.cbAutoItem.Checked && NumRows > 0) {
						ferror.SetError(FormatError.ErrorType.ITEMNONOTMAPPED);
						ferror.Row = RowNumber;
						_reportForm.AddErrorToTree(ferror);
						return;
					}
					bool isSplit = false;

					// get first line
					List<string> fileFieldVals = fileRead.GetNextRow(ref isSplit, ref ferror);

					// Ends on end of file, an empty row, an abort-level error or Util.AbortImport.
					while (fileFieldVals != null && fileFieldVals.Any() && !ferror.AbortSeverity() && !Util.AbortImport) {
						form.readerProgressBar.PerformStep();
						if (isSplit) {
							SplitRows++;
						}
						else {
							RowNumber++;
						}
						// For the EQUIPMENT table with MiberixCB, rows whose first two values
						// differ are skipped. NumRows shrinks and the overall bar restarts at 0
						// with the new maximum. RowNumber was already raised for the skipped row.
						if (form.MiberixCB.Checked && form.accessTablesCB.Text.ToUpper() == "EQUIPMENT" && fileFieldVals[0] != fileFieldVals[1]) {
							NumRows--;
							GUIOutput.SetProgressBar(form.proBar, 0, NumRows, 0, 1);

							// a 'common' equipment.Skip this line
							fileFieldVals = fileRead.GetNextRow(ref isSplit, ref ferror);
							continue;
						}

						// Rows left including this one: with 10 rows at RowNumber 3 this gives 8.
						rowsToGo = fileRead.NumRows - RowNumber + 1;

						// An error raised while reading the row is reported and cleared before its
						// fields are processed.
						if (ferror.IsError()) {
							ferror.Row = RowNumber;
							_reportForm.AddErrorToTree(ferror);
							ferror.Reset();
						}

						// add ItemNo to header list if necessary
						if (!fieldHeaders.Contains("ItemNo"))
							fieldHeaders.Add("ItemNo");
						// A column past the end of the row's values, such as an appended ItemNo,
						// gets a value only from auto numbering.
						for (int headerIndex = 0; headerIndex < fieldHeaders.Count; headerIndex++) {
							strField = fieldHeaders[headerIndex];

							// Auto generate item numbers
							if (form.cbAutoItem.Checked && strField == "ItemNo") {
								itemNoAuto = Convert.ToString(autoItemNo);
								if (form.cbAutoPad.Checked)
									itemNoAuto = itemNoAuto.PadLeft(autoItemPad, '0');
								autoItemNo += autoItemStep;
								weight = special.CurrentItemNo = itemNoAuto;
							}
							else if (headerIndex < fileFieldVals.Count) {
								String strValue = fileFieldVals[headerIndex];
								if (strValue == null) {
									strValue = "";
								}

								CheckSignIndicators(strValue, strField, headerIndex);
								weight = special.GetValue(strField, strValue, headerIndex, ref ferror);
							}

							// [Skip] columns are neither stored as keys nor reported.
							if (strField != "[Skip]") {
								// keep track to see if we have a potential duplicate item number
								if (testKeys.ContainsKey(strField))
									testKeys[strField] = weight;

								// The shared ferror is reported at the field that set it, with the
								// mapping's field title and the raw value. Without an abort it is
								// reset so the next field starts clean.
								if (headerIndex < fileFieldVals.Count) {
									ferror.Row = RowNumber;
									ferror.Field = mv[headerIndex, MappingView.Header.FieldTitle];
									ferror.Value = fileFieldVals[headerIndex] ?? "";
									_reportForm.AddErrorToTree(ferror);
									GUIOutput.Log(form, ferror);
									// Reported once, at the field that raised it; an abort still
									// ends the check.
									if (!ferror.AbortSeverity())
										ferror.Reset();
								}
							}
						}// end for


						// The next row is read only if no abort-level error is pending; otherwise
						// the while condition ends the loop. The duplicate and CG steps below
						// still use the row just processed, as held in special.
						if (!ferror.AbortSeverity()) {
							form.PGBarText.Text = $"{RowNumber}/{fileRead.NumRows}";
							form.PGBarText.Update();
							form.Update();
							Application.DoEvents();
							// Runs after all fields so testKeys holds the whole row's key.
							CheckForInternalFileDuplicates(testKeys, ferror);
							fileFieldVals = fileRead.GetNextRow(ref isSplit, ref ferror);
						}

						// the following is parts of the update procedures
						if (form.cbDuplicate.Checked && ShipWeightDatabase.IsDuplicate("Item", special.CurrentWgtGrp, special.CurrentItemNo)) {
							decimal? dupTemp = dupWeight + special.CurrentWeight;

							if (dupTemp != null && dupWeight != null)
							{
								// Skipped when the new running weight is zero, which would divide
								// by zero.
								if (special.CurrentWeight != null && !Util.IsZero(dupTemp.Value))
								{
									if (special.CurrentVCG != null) {
										// Running weighted average: with 10 at VCG 2 and a new 30
										// at VCG 6, (10*2 + 30*6) / 40 = 5.
										totalVCGMWeight = ((dupWeight.Value * totalVCGMWeight) + (special.CurrentWeight.Value * special.CurrentVCG)) / dupTemp.Value;
									}

									if (special.CurrentLCG != null) {
										totalLCGMWeight = ((dupWeight.Value * totalLCGMWeight) + (special.CurrentWeight.Value * special.CurrentLCG)) / dupTemp.Value;
									}

									if (special.CurrentTCG != null) {
										totalTCGMWeight = ((dupWeight.Value * totalTCGMWeight) + (special.CurrentWeight.Value * special.CurrentTCG)) / dupTemp.Value;
									}
								}
							}

							dupWeight = dupTemp ?? dupWeight;

							ferror.SetError(FormatError.ErrorType.DUPLICATEITEM);
							_reportForm.AddErrorToTree(ferror);
							ferror.Reset();
						}
						else {
							// Same running average for the other rows; a null CurrentWeight makes
							// temp null, so cumWeight and the CGs stay as they were.
							decimal? temp = cumWeight;
							temp += special.CurrentWeight;

							if (temp != null)
							{
								if (special.CurrentWeight != null && !Util.IsZero(Convert.ToDecimal(temp)))
								{
									if (special.CurrentVCG != null) {
										totalVCG = ((cumWeight * totalVCG) + (special.CurrentWeight.Value * special.CurrentVCG)) / Convert.ToDecimal(temp);
									}
									if (special.CurrentLCG != null) {
										totalLCG = ((cumWeight * totalLCG) + (special.CurrentWeight.Value * special.CurrentLCG)) / Convert.ToDecimal(temp);
									}
									if (special.CurrentTCG != null) {
										totalTCG = ((cumWeight * totalTCG) + (special.CurrentWeight.Value * special.CurrentTCG)) / Convert.ToDecimal(temp);
									}

								}
							}
							if (temp != null) {
								cumWeight = temp.Value;
							}

						}// end else

					}// end while

					fileRead.Close();

					// The batch bar takes the rows left after the last row read, and only when no
					// error is pending.
					if (!ferror.IsError()) {
						try {
							form.batchBar.Maximum = rowsToGo;
						}
						catch (Exception ex) {
							GUIOutput.Message(form, ex.Message + Environment.NewLine + ex.StackTrace, "Error when writing to database.", MessageBoxButtons.OK);
						}
					}
				}
			}// end if

			// The report is in the units of the file. The CGs are read in them; the weights, which
			// the formatting gives in kilograms, are turned back into them here.
			decimal MassUnitMultiplierUsed = (decimal)ImportFormat.ImportMassUnitConverter.Multiplier;

			StringBuilder repText = new StringBuilder();
			repText.AppendLine("Mass unit: " + ImportFormat.ImportMassUnitConverter.UnitDescription);
			repText.AppendLine("Length unit: " + ImportFormat.ImportLengthUnitConverter.UnitDescription);
			repText.AppendLine("---------------------------------------------");

			decimal totalWeight = 0;

			// Only weights are scaled; each CG is a ratio of weights, so scaling both groups by
			// one factor leaves it unchanged.
			cumWeight *= MassUnitMultiplierUsed;

			if (dupWeight != null)
			{
				dupWeight *= MassUnitMultiplierUsed;
				totalWeight = cumWeight + dupWeight.Value;
			}

			// A zero combined weight skips the CoG section, avoiding a division by zero.
			if (Util.IsZero(totalWeight)) {
				repText.AppendLine("Total Weight is zero");
			}
			else {
				decimal totalDupWeight = 0;

				if (dupWeight != null) {
					totalDupWeight = dupWeight.Value;
				}

				// CoG
				decimal fVCG = ((cumWeight * totalVCG) + (totalDupWeight * totalVCGMWeight)) / totalWeight;
				decimal fLCG = ((cumWeight * totalLCG) + (totalDupWeight * totalLCGMWeight)) / totalWeight;
				decimal fTCG = ((cumWeight * totalTCG) + (totalDupWeight * totalTCGMWeight)) / totalWeight;

				repText.AppendLine("");
				repText.AppendLine("---------------------------------------------");
				repText.AppendLine("TOTAL WEIGHT AND CoG");
				repText.AppendLine("---------------------------------------------");
				repText.AppendLine("Weight:\t" + totalWeight.ToString("#0.00"));
				repText.AppendLine("VCG   :\t" + fVCG.ToString("#0.00"));
				repText.AppendLine("LCG   :\t" + fLCG.ToString("#0.00"));
				repText.AppendLine("TCG   :\t" + fTCG.ToString("#0.00"));
				repText.AppendLine("---------------------------------------------");

				// The split by group appears only with duplicate checking on; otherwise dupWeight
				// stays zero and all weight is in cumWeight.
				if (form.cbDuplicate.Checked) {
					repText.AppendLine("");
					repText.AppendLine("---------------------------------------------");
					repText.AppendLine("TOTAL WEIGHT AND CoG OF DUPLICATES/UPDATE");
					repText.AppendLine("---------------------------------------------");
					repText.AppendLine("Weight:\t" + totalDupWeight.ToString("#0.00"));
					repText.AppendLine("VCG   :\t" + totalVCGMWeight.ToString("#0.00"));
					repText.AppendLine("LCG   :\t" + totalLCGMWeight.ToString("#0.00"));
					repText.AppendLine("TCG   :\t" + totalTCGMWeight.ToString("#0.00"));
					repText.AppendLine("---------------------------------------------");
					repText.AppendLine("");
					repText.AppendLine("---------------------------------------------");
					repText.AppendLine("TOTAL WEIGHT AND CoG EXCL. DUPLICATES/UPDATE");
					repText.AppendLine("---------------------------------------------");
					repText.AppendLine("Weight:\t" + cumWeight.ToString("#0.00"));
					repText.AppendLine("VCG   :\t" + totalVCG.ToString("#0.00"));
					repText.AppendLine("LCG   :\t" + totalLCG.ToString("#0.00"));
					repText.AppendLine("TCG   :\t" + totalTCG.ToString("#0.00"));
					repText.AppendLine("---------------------------------------------");
				}
			}

			// The same text goes to the log and to the report form.
			GUIOutput.Log(form, repText.ToString(), true);
			_reportForm.AddReportText(repText.ToString());
		}
		#endregion

		/// <summary>
		/// Check for any internal duplicates in the file to import (different rows but same key values)
		/// </summary>
		/// <param name="testKeys"></param>
		/// <param name="ferror"></param>
		private void CheckForInternalFileDuplicates(Dictionary<string, object> testKeys, FormatError ferror) {
			// The key is built from the current row's key field values. The first row with a key
			// is stored, and each later row with that key is reported as FILEDUPLICATEITEM linked
			// to the first.
			string keyValue = ShipWeightDatabase.MakeKey(testKeys, ShipWeightDatabase.KeyFields);
			if (_fileItemKeys.ContainsKey(keyValue)) {
				// we have an error with a internal duplicate
				ferror.SetError(FormatError.ErrorType.FILEDUPLICATEITEM);
				ferror.Row = RowNumber;
				ferror.Value = keyValue;
				// The stored value is the first row's RowNumber, kept in the Hashtable as an
				// object and cast back to int.
				ferror.LinkedRow = (int)_fileItemKeys[keyValue];
				_reportForm.AddErrorToTree(ferror);
				GUIOutput.Log(form, ferror);
				ferror.Reset();
			}
			else {
				_fileItemKeys.Add(keyValue, RowNumber);
			}
		}
	}
}
