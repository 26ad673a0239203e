/*
 * Imports items from a file into a database table through a form. StartImport runs optional
 * previews and the deduction checks, locks the form, calls DoImport and reports through
 * ImportComplete. DoImport opens an SWIFileReader and a database writer. It then converts each row
 * with FormatField, rejects some rows, and writes and posts the rest while stepping the progress
 * bars. With deduction enabled, table weight and centres of gravity are calculated before and
 * after the import, and their difference is written as one extra item. Static Util flags and the
 * shared FormatError carry state between steps, and Util.AbortImport ends the row loop.
 */
using SmartImport.Forms;
using SmartImport.Format_Settings;
using SmartImport.Units;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace SmartImport.Importer
{
	public class ItemImporter
	{
		/// <summary>
		/// Number of rows the reader reports for the file, reduced by one for each row the
		/// equipment filter in DoImport drops.
		/// </summary>
		public int NumRows { get; private set; }
		/// <summary>
		/// Count of rows read and not flagged by the reader's increment flag. It is also used as
		/// the row number in error messages.
		/// </summary>
		public int RowNumber { get; private set; }
		/// <summary>
		/// Count of rows the reader flagged through its increment flag; they are kept apart from
		/// RowNumber.
		/// </summary>
		public int SplitRows { get; private set; }

		private ImportForm form;
		private string DB_table;
		/// <summary>
		/// Created in DoImport; it stays null if the reader could not be opened, and ImportComplete
		/// then reports a database write error.
		/// </summary>
		private DatabaseWriter database_writer;
		private FormatError ferror;
		private List<string> fieldHeaders;
		private bool itemNoMapped;
		private TimeSpan timeSpan;
		/// <summary>
		/// Weight and CG totals from ShipWeightDatabase.CalcData; StartImport fills them before the
		/// import, then overwrites them with the deduction item's values afterwards.
		/// </summary>
		private decimal _totalWeight = 0, _momX = 0, _momY = 0, _momZ = 0, _lcg = 0, _tcg = 0, _vcg = 0, _deductWeight = 0;
		private bool _deductError = false;

		/// <summary>
		/// Rows skipped for an invalid weight group, CG out of bounds, or a reader assembly row;
		/// reported only when non-existing weight groups are not allowed.
		/// </summary>
		private int _rejected = 0;

		public ItemImporter(ImportForm _form, string _DB_table, List<string> _headers, bool _itemNoMapped, FormatError _ferror)
		{
			this.form = _form;
			this.DB_table = _DB_table;
			this.fieldHeaders = _headers;
			this.itemNoMapped = _itemNoMapped;
			this.ferror = _ferror;

			// Cleared so that ImportComplete deletes only a temporary file created during this
			// import.
			Util.TempFile = null;

			//Batch Size
			decimal? batchSize = Util.ConvertToNumeric(form.BatchSize.Text);
			// Text that is not numeric gives batch size 0; a value such as 12.6 is rounded to 13.
			if (!batchSize.HasValue)
				Util.BatchSize = 0;
			else
				Util.BatchSize = (int)Math.Round(batchSize.Value);

			// A batch size of zero or less turns batching off; DoImport then raises the size to at
			// least 1 anyway.
			if (Util.BatchSize <= 0)
				form.cbBatch.Checked = false;
		}

		/// <summary>
		/// Builds the summary text, logs it and shows it in a message box. It also deletes the
		/// temporary file, clears Util.IsImporting and re-enables the controls, so it must run once
		/// at the end of each import that got past DisableControls.
		/// </summary>
		private void ImportComplete()
		{
			if (!string.IsNullOrEmpty(Util.TempFile) && File.Exists(Util.TempFile))
				File.Delete(Util.TempFile);

			Util.IsImporting = false;

			EnableControls();

			string result = "";
			// An error left in ferror replaces the whole summary with the abort text.
			if (ferror.IsError())
				result = "Errors during import. Import aborted.";
			else
			{
				if (database_writer != null)
				{
					// Lets the current reader finish its work before its extra info is appended to
					// the summary.
					DataReader.CurrentReader.PostImport();
					if (!Util.AbortImport)
						result = Environment.NewLine + "Import complete.";

					result += Environment.NewLine + Environment.NewLine + NumRows + " items read from import file.";
					result += DataReader.CurrentReader.AdditionalInfoFromReader;

					result += Environment.NewLine + database_writer.NumRecordsWritten + " items imported to ShipWeight database.";
					result += Environment.NewLine + database_writer.NumRecordsInserted + " items inserted.";
					result += Environment.NewLine + database_writer.NumRecordsUpdated + " items updated.";

					// The rejected count is only meaningful when invalid weight groups cause rows
					// to be skipped, which happens only when this box is unchecked.
					if (!form.NonExistingWeightGroupsCheckBox.Checked)
						if (_rejected > 0)
							result += Environment.NewLine + _rejected + " items rejected due to invalid weight group.";

					if (form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
						result += Environment.NewLine + database_writer.NumRecordsDeleted + " items deleted.";

					// A sentinel stop is not an error here; DoImport already set its row and value
					// on ferror for this message.
					if (!string.IsNullOrEmpty(form.SentinelComboBox.Text) && ferror.GetErrorType() == FormatError.ErrorType.SENTINELENCOUNTERED)
					{
						result += Environment.NewLine + Environment.NewLine + ferror.GetErrorMessage("", "") + ".";
					}

					//Deduction
					if (form.deductEnable.Checked)
					{
						// A zero deduction weight means no item was written, because StartImport
						// skips the write to avoid dividing by zero.
						if (Util.IsZero(_deductWeight))
						{
							result += Environment.NewLine + Environment.NewLine + "Deduction weight is zero. No deduction item added.";
						}
						else
						{
							if (!_deductError)
								result += string.Format(Environment.NewLine
									+ Environment.NewLine + "Deduction item written to " + Util.ProgramName + " database."
									+ Environment.NewLine + "  Weight group: {0}"
									+ "  Description: {1}"
									+ "  Weight: {2}"
									+ Environment.NewLine + "  VCG: {3}  LCG: {4}  TCG: {5}",
									form.deductWgtGrp.Text,
									form.deductDescription.Text,
									Math.Round(_deductWeight, 3),
									Math.Round(_vcg, 3), Math.Round(_lcg, 3), Math.Round(_tcg, 3));
							else
								result += string.Format(Environment.NewLine
									+ Environment.NewLine + "Error when writing deduction item to " + Util.ProgramName + " database."
									+ Environment.NewLine + "  Weight group: {0}"
									+ "  Description: {1}"
									+ "  Weight: {2}"
									+ Environment.NewLine + "  VCG: {3}  LCG: {4}  TCG: {5}",
									form.deductWgtGrp.Text,
									form.deductDescription.Text,
									Math.Round(_deductWeight, 3),
									Math.Round(_vcg, 3), Math.Round(_lcg, 3), Math.Round(_tcg, 3));
						}
					}

					//Show process time
					if (timeSpan.TotalSeconds > 0)
						result += Environment.NewLine
						+ Environment.NewLine + "Process time (h:m:s): " + timeSpan.Hours + ":" + timeSpan.Minutes + ":" + timeSpan.Seconds;
				}
				else
					result = "Errors when writing to database. Import aborted.";

				// Cleared only on this branch, so the "Import aborted" box below can only appear
				// after the ferror error branch.
				Util.AbortImport = false;
			}

			GUIOutput.Log(form, result, true);

			if (Util.AbortImport)
			{
				GUIOutput.Message(form, result + Environment.NewLine + Environment.NewLine + "See log for details.", "Import aborted", MessageBoxButtons.OK);
			}
			else
			{
				FormatError errorInfo = FormatError.GetRecError();
				// Limit warnings are kept in the static record error, not in this import's ferror.
				if (errorInfo.IsWarning() && errorInfo.GetErrorType() == FormatError.ErrorType.LIMITERROR)
				{
					result += string.Format(Environment.NewLine + Environment.NewLine + "Limits exceeded for some values." + Environment.NewLine + "See log for details.");
				}
				GUIOutput.Message(form, result + Environment.NewLine + Environment.NewLine + "See log for details.", "Import complete", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Restores the buttons after an import, each one according to the permission flags on
		/// Util.
		/// </summary>
		private void EnableControls()
		{
			//Enable controls when import complete.
			form.btnClose.Enabled = true;
			form.btnCalcCodes.Enabled = true;
			// Export button and export tabs share one permission flag.
			form.btnExport.Enabled = form.exportItemsTabPage.Enabled = form.exportProjectTabPage.Enabled = form.exportDDWSTabPage.Enabled = Util.AllowExport;
			form.btnCleanDB.Enabled = form.btnCleanLog.Enabled = Util.AllowDeleteProjectAndLog;
			form.btnCleanPlay.Enabled = Util.AllowDeletePlayGround;

			//Buttons only available with certain activation keys.
			form.btnImport.Enabled = form.importItemsButton.Enabled = Util.AllowImport;
			form.btnPlayImport.Enabled = form.importItemsToPlayGroundButton.Enabled = Util.AllowImportToPlayGround;
			// The rollback control is shown only while an import runs; DisableControls shows it.
			form.RollbackImport.Visible = false;
			form.Refresh();
		}

		/// <summary>
		/// Locks every action button during an import and shows the rollback control;
		/// EnableControls undoes this.
		/// </summary>
		private void DisableControls()
		{
			//Disable controls during import.
			form.btnClose.Enabled = false;

			form.btnCalcCodes.Enabled = false;
			form.btnExport.Enabled = form.exportItemsTabPage.Enabled = form.exportProjectTabPage.Enabled = form.exportDDWSTabPage.Enabled = false;
			form.btnCleanDB.Enabled = form.btnCleanLog.Enabled = false;
			form.btnCleanPlay.Enabled = false;

			//All buttons disabled.
			form.btnImport.Enabled = form.importItemsButton.Enabled = false;
			form.btnPlayImport.Enabled = form.importItemsToPlayGroundButton.Enabled = false;
			form.RollbackImport.Visible = true;
			form.Refresh();
		}

		/// <summary>
		/// Entry point for one import. Any exception is shown with its stack trace, and the
		/// controls are re-enabled.
		/// </summary>
		public void StartImport()
		{
			DateTime importStart = DateTime.Now;

			try
			{
				// Preview paths run before anything is written; a preview that returns false
				// cancels the import with no summary.
				if (form.rbFulcrumXML.Checked ||
					Util.ShipConstructorImport && form.PreViewImport.Checked)
				{
					ImportReport report = new ImportReport(form, DB_table, fieldHeaders, itemNoMapped, ferror);

					if (!report.DoReport())
					{
						return;
					}
				}

				if (form.rbCreo.Checked && form.previewCreoImportCheckBox.Checked)
				{
					SmartImport.Readers.CreoReader reader = new SmartImport.Readers.CreoReader(form.creoImportFileTextBox.Text, form, DB_table, this.ferror, true);
					CreoPreviewForm creoPreview = new CreoPreviewForm();
					creoPreview.Show();
					if (!creoPreview.PreviewImport(reader))
						return;
				}

				// Deduction checks must pass before the import, because the table's weight and CGs
				// are taken here as the "before" values.
				if (form.deductEnable.Checked)
				{
					if (string.IsNullOrEmpty(form.deductWgtGrp.Text))
					{
						GUIOutput.Log(form, "Invalid weight group for deduction item", true);
						GUIOutput.Message(form, "Invalid weight group for deduction item", "Deduction", MessageBoxButtons.OK);
						return;
					}

					// Refuses to start when the chosen weight group and item number already exist
					// in the table, so the deduction item cannot clash with an existing one.
					if (ShipWeightDatabase.IsDuplicate(DB_table, form.deductWgtGrp.Text, form.deductItemNo.Text))
					{
						GUIOutput.Log(form, "Duplicate deduction item."
							+ Environment.NewLine + "Weight group: " + form.deductWgtGrp.Text + "  ItemNo: " + form.deductItemNo.Text, true);
						GUIOutput.Message(form, "Duplicate deduction item."
							+ Environment.NewLine + "Weight group: " + form.deductWgtGrp.Text + "  ItemNo: " + form.deductItemNo.Text
							+ Environment.NewLine + "Please change either or both.", "Deduction", MessageBoxButtons.OK);
						return;
					}

					if (!ShipWeightDatabase.CalcData(DB_table, out _totalWeight, out _momX, out _momY, out _momZ, out _lcg, out _tcg, out _vcg))
					{
						GUIOutput.Message(form, "Could not calculate item data for deduction", "Deduction", MessageBoxButtons.OK);
						return;
					}
				}

				// AbortImport is cleared before the loop starts, so an abort request from an
				// earlier import does not stop this one.
				Util.IsImporting = true;
				Util.AbortImport = false;
				DisableControls();

				DoImport();

				Util.HasImported = true;

				//Deduction
				if (form.deductEnable.Checked)
				{
					// Keeps the "before" values, because CalcData overwrites the fields with the
					// "after" values.
					decimal oldWeight = _totalWeight, oldLCG = _lcg, oldTCG = _tcg, oldVCG = _vcg;

					if (!ShipWeightDatabase.CalcData(DB_table, out _totalWeight, out _momX, out _momY, out _momZ, out _lcg, out _tcg, out _vcg))
					{
						GUIOutput.Message(form, "Could not calculate item data for deduction", "Deduction", MessageBoxButtons.OK);
						ImportComplete();
						return;
					}
					// Deduction weight is the weight that went away. Example: 100 before and 60
					// after gives 40; if the import added weight, the result is negative.
					_deductWeight = oldWeight - _totalWeight;
					//Calculate new LCG/TCG/VCG for deduction item.
					//First check if weight is zero - if it is, do nothing.
					//Moment / weight would divide by zero when weight = 0.
					if (!Util.IsZero(_deductWeight))
					{
						// Centre of the removed weight from the moment balance. Example: 100 at
						// LCG 10 and 60 at LCG 5 gives (1000 - 300) / 40 = 17.5.
						_lcg = (oldWeight * oldLCG - _totalWeight * _lcg) / _deductWeight;
						_tcg = (oldWeight * oldTCG - _totalWeight * _tcg) / _deductWeight;
						_vcg = (oldWeight * oldVCG - _totalWeight * _vcg) / _deductWeight;

						//Create only one deduction item.
						SWRecord record = new SWRecord();
						record.Add("ProjectID", ImportForm.sProName);
						record.Add("WgtGrp", form.deductWgtGrp.Text);
						record.Add("ItemNo", form.deductItemNo.Text);
						record.Add("Description", form.deductDescription.Text);
						record.Add("RegUser", form.sUser);
						record.Add("EditUser", form.sUser);
						record.Add("RegDate", DateTime.Now);
						record.Add("EditDate", DateTime.Now);
						record.Add("NoOff", 1);
						record.Add("Factor", 1);
						record.Add("Length", 1);
						record.Add("Width", 1);
						record.Add("UnitWeight", _deductWeight);
						record.Add("Weight", _deductWeight);
						record.Add("VCG", _vcg);
						record.Add("LCG", _lcg);
						record.Add("TCG", _tcg);

						//Only write if weight is not zero.
						if (!Util.IsZero(_deductWeight))
						{
							// The outcome is kept in _deductError so that ImportComplete can
							// report success or failure.
							if (database_writer.AddDeductionItem(record))
							{
								GUIOutput.Log(form, "Deduction item added to database.", true);
								GUIOutput.Log(form, "Weight group: " + form.deductWgtGrp.Text + ", Description: " + form.deductDescription.Text + ", Weight: " + _deductWeight + "  VCG: " + _vcg + "  LCG: " + _lcg + "  TCG: " + _tcg, true);
								_deductError = false;
							}
							else
							{
								GUIOutput.Log(form, "Error when writing deduction item to database", true);
								_deductError = true;
							}
						}
					}
				}

				// Process time covers the previews and the database work, not just the row loop.
				DateTime importEnd = DateTime.Now;
				timeSpan = importEnd - importStart;

				ImportComplete();
			}
			catch (Exception ex)
			{
				GUIOutput.Message(ex.Message + Environment.NewLine + ex.StackTrace);
				EnableControls();
			}
		}

		/// <summary>
		/// Runs through the whole file once with its own reader, without writing items. For each
		/// row the reader flags as a new assembly, it writes that assembly so that later item rows
		/// can refer to it. It returns false when the reader cannot be opened, the item number is
		/// not mapped, or an exception occurs.
		/// </summary>
		private bool UpdateWBS(string file)
		{
			int numRows = 0;

			SWIFileReader reader = null;

			try
			{
				reader = new SWIFileReader(file, this.form, this.DB_table, this.ferror, ref this.fieldHeaders);
			}
			catch (Exception ex)
			{
				string msg = "Error when initializing file reader: "
							 + "File: " + this.form.txtImportFile.Text + ", Database table: " + this.DB_table;

				msg += Environment.NewLine + ex.Message;

				if (ex.InnerException != null)
				{
					msg += Environment.NewLine + ex.InnerException.Message;
				}

				GUIOutput.Log(msg, true);
				GUIOutput.Message(this.form, msg + Environment.NewLine + ex.StackTrace, "Error when opening reader.", MessageBoxButtons.OK);
				return false;
			}

			if (reader != null && reader.IsValidReader())
			{
				DataReader rdr = reader.GetReader();
				try
				{
					RowNumber = 0;
					SplitRows = 0;
					NumRows = numRows = reader.NumRows;

					// One batch covering the whole file; DoImport saves and restores the user's
					// batch size around this call.
					Util.BatchSize = Math.Max(1, NumRows);

					this.SetProgressBar(form.readerProgressBar, 0, NumRows, 0, 1);
					this.SetProgressBar(form.readerBatchProgressBar, 0, Math.Min(Util.BatchSize, numRows), 0, 1);
					// Rounds the batch count up. Example: 25 rows in batches of 10 gives 2, and 20
					// - 25 < 0 raises it to 3.
					Util.NumBatch = NumRows / Util.BatchSize;
					if (Util.NumBatch * Util.BatchSize - NumRows < 0)
						Util.NumBatch++;

					// Without a mapped item number, an import needs one of these sources to supply
					// item numbers: the rbFulcrumXML reader, a ShipConstructorImport, or auto item
					// numbering.
					if (!itemNoMapped && !form.rbFulcrumXML.Checked && !Util.ShipConstructorImport && !form.cbAutoItem.Checked && NumRows > 0)
					{
						this.ferror.SetError(FormatError.ErrorType.ITEMNONOTMAPPED);
						GUIOutput.Log(this.form, this.ferror.GetErrorMessage("", ""), true);
						return false;
					}

					//Used to indicate if/when to skip row
					bool increment = false;
					List<string> row = reader.GetNextRow(ref increment, ref this.ferror);

					//Sjekke at linjen nå er ikke tom for å forhindre for tidlig stopp
					while (row != null && row.Any() && !ferror.AbortSeverity() && !Util.AbortImport)
					{
						//A series in XML needs to be added before update/insert
						if (rdr.AddAssembly == true)
						{
							ShipWeightDatabase.WriteNewAssembly(rdr.NewAssembly, rdr.AssemblyDescription, ref this.ferror);
						}

						// The bars are stepped before RowNumber changes, so the batch bar resets
						// on rows 0, BatchSize, 2*BatchSize and so on.
						UpdateProgressBars(form.readerProgressBar, form.readerBatchProgressBar, RowNumber);

						//Increments for skipped rows are held track of separately
						if (increment) SplitRows += 1;
						else RowNumber += 1;
						// Rows still left, counting the current one. Example: 50 rows with
						// RowNumber 10 gives 41.
						numRows = reader.NumRows - RowNumber + 1;

						if (ferror.IsError())
						{
							ferror.Row = RowNumber;
							GUIOutput.Log(this.form, this.ferror.GetErrorMessage("", ""), true);
							break;
						}

						// Pumps window messages so that the form redraws and an abort request can
						// set Util.AbortImport while the loop runs.
						form.Update();
						System.Windows.Forms.Application.DoEvents();

						row = reader.GetNextRow(ref increment, ref this.ferror);
					} //while(row != null && row.Any() && !ferror.AbortSeverity() && !Util.AbortImport)
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Main import. It opens the reader, sets up the writer and the batch bars, then for each
		/// row either rejects it or writes every mapped field, the auto item number and the
		/// mandatory fields, and posts it. After the loop it flushes and cleans up the writer.
		/// Errors in ferror stop the loop; warnings are logged and cleared.
		/// </summary>
		private void DoImport()
		{
			string id = "";

			//Auto item counter
			int itemCounter = Convert.ToInt32(form.numAutoItem.Value);
			int itemStep = Convert.ToInt32(form.numAutoItemStep.Value);
			int padding = Convert.ToInt32(form.numAutoPad.Value);

			int numRows = 0;

			// Preset to Yes so that the import goes ahead when the question below is not asked.
			Util.DialogResult = DialogResult.Yes;
			if (ShipWeightDatabase.SystemDatabase != "SWSystem" && ShipWeightDatabase.SystemDatabase != "wdb_JaltanixSys" && ShipWeightDatabase.SystemDatabase != "wdb_SwbsSys" && ShipWeightDatabase.SystemDatabase != "wdb_WeightDB" && ShipWeightDatabase.SystemDatabase != "wdb_RigSys" && form.linkStatus.Text == string.Empty)
			{
				GUIOutput.Message(form, "No column is specified to hold value 'S' to indicate negative weights\nProceed anyway?",
					"No column indicating negative weights", MessageBoxButtons.YesNo);
			}
			if (Util.DialogResult == DialogResult.Yes)
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				SWIFileReader reader = null;

				try
				{
					string file = form.txtImportFile.Text;
					if (form.rbCreo.Checked)
					{
						file = form.creoImportFileTextBox.Text;
					}

					// Assemblies are written in a separate pass before the reader that imports
					// items is created.
					if (form.updateWorkBreakdownStructureCheckBox.Checked)
					{
						// The items are imported in the batches chosen, not in UpdateWBS's one.
						int batchSize = Util.BatchSize;
						UpdateWBS(file);
						Util.BatchSize = batchSize;
					}

					// Runs before the reader opens.
					Util.GetPosts_new(form, true);
					reader = new SWIFileReader(file, this.form, this.DB_table, this.ferror, ref this.fieldHeaders);
				}
				catch (Exception ex)
				{
					string msg = "Error when initializing file reader: "
					             + "File: " + this.form.txtImportFile.Text + ", Database table: " + this.DB_table;

					msg += Environment.NewLine + ex.Message;

					if (ex.InnerException != null)
					{
						msg += Environment.NewLine + ex.InnerException.Message;
					}

					GUIOutput.Log(msg, true);
					GUIOutput.Message(this.form, msg + Environment.NewLine + ex.StackTrace, "Error when opening reader.", MessageBoxButtons.OK);
				}

				if (!ferror.AbortSeverity() && reader != null && reader.IsValidReader())
				{
					// Creo imports force metric units; the previous settings are kept here and put
					// back in the finally block.
					bool storedIsUnitedStates = form.rbUS.Checked;
					LengthUnitConverter storedImportLengthUnitConverter = ImportFormat.ImportLengthUnitConverter;
					MassUnitConverter storedImportMassUnitConverter = ImportFormat.ImportMassUnitConverter;
					DataReader rdr = reader.GetReader();
					try
					{
						if (Util.CreoImport)
						{
							form.rbUS.Checked = false;
							ImportFormat.SetImportLengthUnitConverter("Meters");
							ImportFormat.SetImportMassUnitConverter("Kilograms");
						}

						//Initialize database writers.
						FormatField ff = new FormatField(form); //handles correct datatypes
						// The writer is built on the same DataReader that the row loop reads, so
						// reader flags and writer state refer to the same row.
						this.database_writer = SWDatabaseWriterFactory.GetDataBaseWriter(this.form, ff, this.DB_table, reader.GetReader());
						this.database_writer.Setup();

						RowNumber = 0;
						SplitRows = 0;
						NumRows = numRows = reader.NumRows;

						// Guarantees a batch size of at least 1; both the batch count and the
						// modulo in UpdateProgressBars divide by it.
						if (Util.BatchSize < 1)
							Util.BatchSize = 1;

						if (!form.cbBatch.Checked)
							Util.BatchSize = Math.Max(1, NumRows);//Set BatchSize to all for no batching.

						GUIOutput.SetProgressBar(form.proBar, 0, NumRows, 0, 1);
						this.SetProgressBar(form.readerProgressBar, 0, NumRows, 0, 1);
						GUIOutput.SetProgressBar(form.batchBar, 0, Math.Min(Util.BatchSize, numRows), 0, 1);
						this.SetProgressBar(form.readerBatchProgressBar, 0, Math.Min(Util.BatchSize, numRows), 0, 1);
						Util.NumBatch = NumRows / Util.BatchSize;
						if (Util.NumBatch * Util.BatchSize - NumRows < 0)
							Util.NumBatch++;

						// Returning here still leads to ImportComplete, which reports the
						// ITEMNONOTMAPPED error set in ferror.
						if (!itemNoMapped && !form.rbFulcrumXML.Checked && !Util.ShipConstructorImport && !form.cbAutoItem.Checked && NumRows > 0)
						{
							this.ferror.SetError(FormatError.ErrorType.ITEMNONOTMAPPED);
							GUIOutput.Log(this.form, this.ferror.GetErrorMessage("", ""), true);
							return;
						}

						//Used to indicate if/when to skip row
						bool increment = false;
						List<string> row = reader.GetNextRow(ref increment, ref this.ferror);

						//Sjekke at linjen nå er ikke tom for å forhindre for tidlig stopp
						while (row != null && row.Any() && !ferror.AbortSeverity() && !Util.AbortImport)
						{
							UpdateProgressBars(form.readerProgressBar, form.readerBatchProgressBar, RowNumber);

							//Increments for skipped rows are held track of separately
							if (increment) SplitRows += 1;
							else RowNumber += 1;

							// Starts a new record in the writer before the row is checked;
							// rejected rows move on to the next row without calling Post.
							this.database_writer.Pre();

							// For the MiberixCB equipment table, only rows whose first two columns
							// are equal are imported. Each dropped row lowers NumRows and the main
							// bar's maximum.
							if (form.MiberixCB.Checked && form.accessTablesCB.Text.ToUpper() == "EQUIPMENT")
							{
								if (row[0] != row[1])
								{
									NumRows -= 1;
									GUIOutput.SetProgressBar(form.proBar, 0, NumRows, 0, 1);
									row = reader.GetNextRow(ref increment, ref this.ferror);
									continue;
								}
							}

							numRows = reader.NumRows - RowNumber + 1;



							if (ferror.IsError())
							{
								ferror.Row = RowNumber;
								GUIOutput.Log(this.form, this.ferror.GetErrorMessage("", ""), true);
								break;
							}

							//Get the actual values from form and formatting of it
							List<string> fieldValues = ff.GetValues(fieldHeaders, row, ref ferror);

							if (ferror.IsError() && ferror.AbortSeverity())
							{
								ferror.Row = RowNumber;
								GUIOutput.Log(this.form, this.ferror.GetErrorMessage("", ""), true);
								break;
							}

							// Rows in unknown weight groups are counted and skipped unless the
							// form allows non-existing weight groups. ferror is reset so the next
							// row starts clean.
							if (ferror.GetErrorType() == FormatError.ErrorType.INVALIDWEIGHTGROUP &&
								!form.NonExistingWeightGroupsCheckBox.Checked)
							{
								_rejected++;

								//Get next row
								this.ferror.Reset();
								row = reader.GetNextRow(ref increment, ref this.ferror);
								continue;
							}
							else if (this.ImportingFromShipConstructorAndCGOutOfBounds(this.fieldHeaders, row, ff))
							{
								_rejected++;

								this.ferror.Reset();
								row = reader.GetNextRow(ref increment, ref this.ferror);
								continue;
							}
							else if (rdr.AddAssembly)
							{
								_rejected++;

								this.ferror.Reset();
								row = reader.GetNextRow(ref increment, ref this.ferror);
								continue;
							}
							else
							{
								for (int i = 0; i < fieldValues.Count; i++)
								{
									// Columns mapped to "[Skip]" keep their position, so index i
									// still lines up headers, values and the writer's column
									// index.
									if (fieldHeaders[i] != "[Skip]")
									{
										this.database_writer.WriteField(fieldHeaders[i], fieldValues[i], i, ref ferror);
										// A warning is logged and cleared so that the row still
										// gets written. An error leaves the field loop with ferror
										// set, and the check below then ends the whole import
										// loop.
										if (ferror.IsError() || ferror.IsWarning())
										{
											ferror.Row = RowNumber;
											GUIOutput.Log(this.form, this.ferror.GetErrorMessage("", ""), true);

											//Avoid importing row.
											if (ferror.IsError()) break;

											this.ferror.Reset();
										}
									}
								}

								//Only write data to database if no errors were encountered.
								if (!ferror.IsError())
								{
									//Auto item
									if (form.cbAutoItem.Checked)
									{
										// Auto numbers use the counter, not the file. Example:
										// start 1, step 5, padding 4 gives "0001", then "0006".
										string itemNo = "";
										id = Convert.ToString(itemCounter);
										if (form.cbAutoPad.Checked)
											id = id.PadLeft(padding, '0');
										itemNo = id;
										this.database_writer.WriteItemNo(itemNo);
										itemCounter += itemStep;
									}

									form.PGBarText.Text = RowNumber + "/" + reader.NumRows;
									form.PGBarText.Update();
									form.Update();
									System.Windows.Forms.Application.DoEvents();

									this.database_writer.WriteMandatoryFields(ref this.ferror);
									this.database_writer.Post(); //skriver oppdaterte Erecordet til database

									//Get next row
									row = reader.GetNextRow(ref increment, ref this.ferror);
								} // if (!ferror.IsError())
								else break;
							}
						} // while (row != null && ... !Util.AbortImport)

						// After all rows, one more Post and then Cleanup finish the writer; both
						// are skipped if an error stopped the loop.
						reader.Close();

						if (!ferror.IsError())
						{
							try
							{
								// numRows is the count of rows left when the last row was read.
								form.batchBar.Maximum = numRows;
								this.database_writer.Post();
							}
							catch (Exception ex)
							{
								GUIOutput.Message(form, ex.Message + Environment.NewLine + ex.StackTrace,
									"Error when writing to database.", MessageBoxButtons.OK);
							}
							this.database_writer.Cleanup();
						}
						if (ferror.GetErrorType() == FormatError.ErrorType.SENTINELENCOUNTERED)
						{
							// The sentinel row itself is the one after the last counted row, so it
							// is reported as RowNumber + 1.
							ferror.Row = RowNumber + 1;
							ferror.Value = form.SentinelComboBox.Text;
						}
					}
					finally
					{
						// Runs even when the row loop throws, so the US option and the unit
						// converters are always put back after a Creo import.
						if (Util.CreoImport )
						{
							this.database_writer.UpdatePolarisDuplicates();
							form.rbUS.Checked = storedIsUnitedStates;
							ImportFormat.SetImportLengthUnitConverter(storedImportLengthUnitConverter);
							ImportFormat.SetImportMassUnitConverter(storedImportMassUnitConverter);
						}
					}
				} // if (!ferror.AbortSeverity() && reader.IsValidReader())
			} // if (Util.DialogResult == DialogResult.Yes)
		}

		/// <summary>
		/// Returns true when a row should be rejected because its LCG, TCG or VCG lies outside the
		/// form's min and max X, Y and Z limits. The check runs only when a current reader exists
		/// and has ImportItemsWithinLimitsRegardless set; otherwise every row passes.
		/// </summary>
		private bool ImportingFromShipConstructorAndCGOutOfBounds(List<string> fieldHeaders, List<string> fieldValues, FormatField fieldFormatter)
		{
			if (DataReader.CurrentReader == null)
			{
				return false;
			}
			if (!DataReader.CurrentReader.ImportItemsWithinLimitsRegardless)
			{
				return false;
			}
			if (this.FieldValueOutOfBounds(this.form.TSVMinXTextBox.Text, this.form.TSVMaxXTextBox.Text,
			                               "LCG", fieldValues, fieldFormatter))
			{
				return true;
			}
			if (FieldValueOutOfBounds(form.TSVMinYTextBox.Text, form.TSVMaxYTextBox.Text,
			                               "TCG", fieldValues, fieldFormatter))
			{
				return true;
			}
			if (FieldValueOutOfBounds(form.TSVMinZTextBox.Text, form.TSVMaxZTextBox.Text,
			                               "VCG", fieldValues, fieldFormatter))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Looks up the column position in this.fieldHeaders and reads that position from
		/// fieldValues. If the field is not mapped, the check passes. A value that is not numeric
		/// counts as out of bounds, and the min and max test is left to FormatField.WithinBounds.
		/// </summary>
		private bool FieldValueOutOfBounds(string min, string max, string fieldName, List<string> fieldValues, FormatField fieldFormatter)
		{
			if (!this.fieldHeaders.Contains(fieldName))
			{
				return false;
			}
			int fieldIndex = this.fieldHeaders.IndexOf(fieldName);

			decimal? nullableDecimal = Util.ConvertToNumeric(fieldValues[fieldIndex]);
			if (!nullableDecimal.HasValue)
			{
				return true;
			}
			if (!fieldFormatter.WithinBounds(nullableDecimal.Value, min, max))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets up a reader progress bar with the given range, step and start value, colours it
		/// yellow and makes it visible.
		/// </summary>
		private void SetProgressBar(ProgressBar pgBar, int min, int max, int value, int step)
		{
			pgBar.ForeColor = System.Drawing.Color.Yellow;
			pgBar.Minimum = min;
			pgBar.Maximum = max;
			pgBar.Step = step;
			pgBar.Value = value;
			pgBar.Show();
		}

		/// <summary>
		/// Steps the overall bar each row. With batching on, the batch bar is also stepped and is
		/// zeroed whenever rowNumber is a multiple of Util.BatchSize, which the callers always set
		/// to at least 1.
		/// </summary>
		private void UpdateProgressBars(ProgressBar progressBar, ProgressBar batchBar, int rowNumber)
		{
			if (form.cbBatch.Checked)
			{
				//Reset batch when batch is full
				if (rowNumber % Util.BatchSize == 0)
				{
					batchBar.Value = 0;
				}
				batchBar.PerformStep();
			}
			progressBar.PerformStep();
		}

	}

}
