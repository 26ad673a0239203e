/*
 * Reads import rows through one of several format-specific DataReaders, chosen from the form's
 * options in InitReader. Each row from GetNextRow is then checked. A blank sentinel column ends
 * reading with a SENTINELENCOUNTERED error. When the symmetric TCG option is on, a row whose tag
 * column matches the symmetric tag is split in two: the call returns the original, and the next
 * call returns a cached copy with negated TCG. Column positions for TCG, NoOff and ItemNo come
 * from the field list. The tag column's position comes from the reader's file headers. GetNextRow
 * is called repeatedly until it returns null.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartImport.Format_Settings;
using SmartImport.Forms;
using SmartImport.Readers;

namespace SmartImport
{
    /// <summary>
    /// 	The reader used to read import / normalize files.
    /// </summary>
    internal class SWIFileReader
    {
        private DataReader? _reader;
        private FormatField? _fieldFormatter;
        private FormatError? _ferror;
        private List<string>? _SWFields;
        /// <summary>
        /// A value of -1 means the column was not found; each index is set once in InitReader or a
        /// constructor.
        /// </summary>
        private int _symmetricIndex = -1;
        private int _TCGIndex = -1;
        private int _itemNoIndex = -1;
        private int _noOfIndex = -1;

        // Symmetric properties..
        private List<string>? _cache;

        /// <summary>
        /// When true, _cache holds a copy that has not yet been returned.
        /// </summary>
        private bool _symmetricTCG;
        /// <summary>
        /// The index stays at -1 when no sentinel column is selected, which disables the blank-row
        /// stop.
        /// </summary>
        private int sentinelIndex = -1;
        private ImportForm? _form;

        /// <summary>
        /// Gets the underlying data reader.
        /// </summary>
        /// <returns>The data reader used in this class and containing file data.</returns>
        public DataReader? GetReader()
        {
            return _reader;
        }

        public int NumRows
        {
            get { return _reader.NumRows; }
        }

        /// <summary>
        /// 	Initialization used by all constructors
        /// </summary>
        /// <param name="file">File to import from</param>
        /// <param name="form">Programs mainform, needed for progress indicator.</param>
        /// <param name="DBTable">Database table</param>
        /// <param name="ferror">FormatError instance.</param>
        /// <param name="swFields">List of all the SW-Fields..</param>
        private void InitReader(string file, ImportForm form, string DBTable,
            FormatError ferror, ref List<string> swFields)
        {
            // The caller's list object is kept, so field names added below by the CreoReader
            // branches are also visible to the caller.
            _SWFields = swFields;
            _symmetricTCG = false;
            _form = form;

            // The order of tests decides the reader. The global ShipConstructorImport flag wins
            // over every radio button, Util.CreoImport is checked only after all radio buttons,
            // and the text-file reader takes everything else. Both ShipConstructorReader branches
            // read the path from the form's TSV text box rather than from file.
            if (Util.ShipConstructorImport)
            {
                _reader = new ShipConstructorReader(form.TSVImportFileTextBox.Text, form, DBTable, ferror, form.TSVDeletedItemsTextBox.Text);
                GUIOutput.Log("Reading from ShipConstructor TSV file: " + file, true);
            }
            else if (form.rbShipConstructor.Checked == true)
            {
                _reader = new ShipConstructorReader(form.TSVImportFileTextBox.Text, form, DBTable, ferror, form.TSVDeletedItemsTextBox.Text);
                GUIOutput.Log("Reading from ShipConstructor TSV file: " + file, true);
            }
            else if (form.rbAccess.Checked == true)
            {
                // An "mdb" ending, in any case, picks the Mdb reader; any other file name goes to
                // the Accdb reader.
                if (file.EndsWith("mdb", StringComparison.InvariantCultureIgnoreCase))
                {
                    _reader = new AccessReaderMdb(file, form, DBTable, ferror);
                    GUIOutput.Log("Reading from Access database file: " + file, true);
                }
                else
                {
                    _reader = new AccessReaderAccdb(file, form, DBTable, ferror);
                    GUIOutput.Log("Reading from Access database file: " + file, true);
                }
            }
            else if (form.rbExcel.Checked == true)
            {
                // ".xlsx" does not end with ".xls", so only old-format files reach ExcelReader.
                // The all-sheets checkbox chooses between the multi-sheet and single-sheet xlsx
                // readers.
                if (file.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    _reader = new ExcelReader(file, form, DBTable, ferror);
                    GUIOutput.Log("Reading from Excel file (.xls): " + file, true);
                }
                else
                {
                    if(form.cbAllSheets.Checked == true)
                    {
                        _reader = new MultiOpenXMLSAXReader(file, form, DBTable, ferror);
                        GUIOutput.Log("Reading from Excel file (.xlsx) - multiple sheets: " + file, true);
                    }
                    else
                    {
                        _reader = new OpenXMLSAXReader(file, form, DBTable, ferror);
                        GUIOutput.Log("Reading from Excel file (.xlsx) - single sheet: " + file, true);
                    }
                }
            }
            else if (form.rbFulcrumXML.Checked == true)
            {
                _reader = new FulcrumXMLReader(file, form, DBTable, ferror);
                GUIOutput.Log("Reading from Fulcrum file: " + file, true);
            }
            else if (form.rbCreo.Checked == true)
            {
                _reader = new CreoReader(file, form, DBTable, ferror, false);
                GUIOutput.Log("Reading from Creo file: " + file, true);
                // The static AssemblyNameCodeType is read after the reader is built. When it is
                // not empty, it becomes an extra field name at the end of swFields.
                if (CreoReader.AssemblyNameCodeType != "")
                {
                    swFields.Add(CreoReader.AssemblyNameCodeType);
                }
            }
            else if (Util.CreoImport == true)
            {
                _reader = new CreoReader(file, form, DBTable, ferror, false);
                GUIOutput.Log("Reading from Creo file: " + file, true);
                if (CreoReader.AssemblyNameCodeType != "")
                {
                    swFields.Add(CreoReader.AssemblyNameCodeType);
                }
            }
            else
            {
                _reader = new TextFileReader(file, form, DBTable, ferror);
                GUIOutput.Log("Reading from text file: " + file, true);
            }            

            _fieldFormatter = new FormatField(form);
            // GetNextRow reports through this new FormatError, which writes to txtLog. The ferror
            // argument is passed only to the reader.
            _ferror = new FormatError(FormatError.ErrorType.NONE, "", 0, "", form.txtLog);

            // The ItemNo index is looked up only when automatic item numbering is off. Otherwise
            // it stays -1, and split rows keep their item numbers unchanged.
            if (!_form.cbAutoItem.Checked == true)
            {
                _itemNoIndex = swFields.IndexOf("ItemNo");
            }

            if (_SWFields.Contains("TCG") == true)
            {
                _TCGIndex = swFields.IndexOf("TCG");
            }

            if (_SWFields.Contains("NoOff") == true)
            {
                _noOfIndex = swFields.IndexOf("NoOff");
            }

            // The first header matching symmetricHeader, ignoring case, wins. No match leaves -1,
            // which makes GetNextRow abort once the symmetric option is on.
            for (int i = 0; i < _reader.FileHeaders.Count; i++)
            {
                if (string.Equals(_form.symmetricHeader.Text, _reader.FileHeaders[i], StringComparison.CurrentCultureIgnoreCase))
                {
                    _symmetricIndex = i;
                    break;
                }
            }
        }

        #region Constructors

        /// <summary>
        /// 	Create new SmartImport file reader
        /// </summary>
        /// <param name="file">File to open for reading</param>
        /// <param name="form">The import form.</param>
        /// <param name="ferror">Formaterror instance</param>
        /// <param name="swFields">List of SW-Fields</param>
        public SWIFileReader(string file, ImportForm form, FormatError ferror, List<string> swFields)
        {
            InitReader(file, form, "ITEM", ferror, ref swFields);

            // In this constructor, the sentinel index is the field's position in swFields, and the
            // table is fixed to "ITEM".
            if (form.SentinelComboBox.Text != "" && swFields.Contains(form.SentinelComboBox.Text) == true)
            {
                sentinelIndex = swFields.IndexOf(form.SentinelComboBox.Text);
            }
        }

        /// <summary>
        /// Create new file reader
        /// </summary>
        /// <param name="file">File to read</param>
        /// <param name="form">Importform</param>
        /// <param name="DBTable">Database table</param>
        /// <param name="ferror">Format error instance</param>
        /// <param name="swFields">List of SW-fields</param>
        public SWIFileReader(string file, ImportForm form, string DBTable, FormatError ferror, ref List<string> swFields)
        {
            InitReader(file, form, DBTable, ferror, ref swFields);

            if (form.SentinelComboBox.Text != "" && swFields.Contains(form.SentinelComboBox.Text) == true)
            {
                // Here, the index comes from MappingView.GetDatabaseFieldIndex instead of the
                // field's position in swFields.
                sentinelIndex = MappingView.GetDatabaseFieldIndex(form.SentinelComboBox.Text);
            }
        }

        #endregion Constructors

        #region Behavioral Methods

        /// <summary>
        /// 	Close the reader.
        /// </summary>
        public void Close()
        {
            _reader.Close();
        }

        /// <summary>
        /// 	Gets the next row of import data.
        /// </summary>
		public List<string>? GetNextRow(ref bool split, ref FormatError ferror)
		{		
             // NoOff of a split row is divided by this value, so each half carries half the
             // copies.
             int by = 2;

			// A pending mirrored copy is returned before any new row is read. split tells the
			// caller this is the second half, and clearing the flag makes the next call read from
			// the file again.
			if (_symmetricTCG)
			{
				split = true;
				_symmetricTCG = false;
				return _cache;
			}

			split = false;
			List<string>? row = _reader.GetNextRow();

            // A null or empty row ends reading without an error being set.
            if (row == null || row.Any() == false)
            {
                return null;
            }

			if (sentinelIndex != -1)
			{
				// A row too short to reach the sentinel column counts as blank. Both cases stop
				// the import through ferror, which lets the caller tell a sentinel stop from end
				// of data.
				if (sentinelIndex >= row.Count || string.IsNullOrEmpty(row[sentinelIndex]) == true)
				{
					_ferror.SetError(FormatError.ErrorType.SENTINELENCOUNTERED);
					ferror = _ferror;
					return null;
				}
			}

			if (!_form.symmetricTCG.Checked)
			{
				return row;
			}

			// With the option on and no tag column in the file, the error is escalated to ABORT
			// and logged before returning null.
			if (_symmetricIndex < 0)
			{
				_ferror.SetError(FormatError.ErrorType.MISSINGSYMMETRICCOLUMN);
				_ferror.EscalateSeverity(FormatError.Severity.ABORT);
				GUIOutput.Log(_form, _ferror.GetErrorMessage("", ""), true);
				ferror = _ferror;
				return null;
			}

			// Rows without the tag, or too short to hold the tag column, pass through unsplit.
			if (_symmetricIndex >= row.Count || !TaggedAsSymmetric(row[_symmetricIndex]))
			{
				return row;
			}

			if (_TCGIndex < 0 || _TCGIndex >= row.Count)
			{
				return row;
			}

			decimal? tcg = Util.ConvertToNumeric(row[_TCGIndex]);
			// A non-numeric or zero TCG is not split, since negating zero would give an identical
			// copy.
			if (!tcg.HasValue || Util.IsZero(tcg.Value))
			{
				return row;
			}

			_symmetricTCG = true;
			// The copy is a new list, so later edits to row do not reach the cache. For example, a
			// TCG of "2.5" becomes "-2.5" in the copy only.
			_cache = [.. row];
			_cache[_TCGIndex] = new decimal?(-tcg.GetValueOrDefault()).ToString();
			if (_noOfIndex > -1)
			{
				decimal? numOfCopies = Util.ConvertToNumeric(row[_noOfIndex]);
				if (numOfCopies.HasValue)
				{
					// The halved value is written to both halves; "4" gives "2" each, and decimal
					// division turns "3" into "1.5".
					row[_noOfIndex] = (_cache[_noOfIndex] = (numOfCopies.GetValueOrDefault() / by).ToString());
				}
			}
			if (_itemNoIndex > -1)
			{
				string itemNo = row[_itemNoIndex];
				// An item number "A10" becomes "A10_1" on the returned row and "A10_2" on the
				// cached copy, keeping both unique.
				row[_itemNoIndex] = string.Format("{0}_1", itemNo);
				_cache[_itemNoIndex] = string.Format("{0}_2", itemNo);
			}
			return row;
		}

        private bool TaggedAsSymmetric(string? tag)
        {
            // The tag is matched ignoring case against the form's symmetricTag text.
            return string.Equals(tag, _form.symmetricTag.Text, StringComparison.CurrentCultureIgnoreCase);
        }        

        public bool IsValidReader()
        {
            return _reader.IsValidReader;
        }
        #endregion Behavioral Methods
    }
}
