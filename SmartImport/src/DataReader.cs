using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport
{
    public abstract class DataReader
    {
        public string AdditionalInfoFromReader
        {
            get;
            set;
        } = "";

        /// <summary>
        /// Whether the Import should add an assembly
        /// </summary>
        public bool AddAssembly {
            get;
            set;
        }

        public string NewAssembly
        {
            get;
            set;
        } = "";

        public string AssemblyDescription
        {
            get;
            set;
        } = "";

        public int NewAssemblyColumnIndex
        {
            get;
            set;
        } = -1;

        public int AssemblyDescriptionColumnIndex
        {
            get;
            set;
        } = -1;

        public int AorPColumnIndex
        {
            get;
            set;
        } = -1;

        protected ImportForm form;
        /// <summary>
        /// File to read
        /// </summary>
        public string file;
        /// <summary>
        /// Column headers, in file order.
        /// </summary>
		protected List<string> file_headers = null;
        /// <summary>
        /// Database table name
        /// </summary>
        protected string DBTable;
        protected FormatError ferror;

        public bool ImportItemsWithinLimitsRegardless;

        /// <summary>
        /// A list of values indicating existing items in the database to delete.
        /// If present, the 'Delete Options' dialog will set them.
        /// </summary>
        protected List<string> _DeleteItems = new List<string>();

        /// <summary>
        ///  A semicolon delimited list of unique keys to deletes.  Could be used directly
        /// with sql to delete all the items in the list, or parsed and put into open item
        /// and delete code.
        /// </summary>
        protected string _SQLDeleteItems = "";

        private bool _validReader = true;

        protected StreamReader al;

        public List<string> DeleteItems
        {
            get { return _DeleteItems; }
            protected set { _DeleteItems = value; }
        }

        public string SQLDeleteItems
        {
            get { return _SQLDeleteItems; }
            protected set { _SQLDeleteItems = value; }
        }

        public static DataReader CurrentReader;

        /// <summary>
        /// Leaves form, file and DBTable unset, so FileHeaders and get_next need a reader that
        /// calls Init before use.
        /// </summary>
        public DataReader() {
            num_rows = 0;
        }

        public DataReader(string _file, ImportForm _form, string _DBTable, FormatError _ferror)
        {
            // All setup goes through Init so subclasses with their own constructors can call it
            // and get the same state.
            Init(_file, _form, _DBTable, _ferror);
        }

        protected void Init(string _file, ImportForm _form, string _DBTable, FormatError _ferror) {
            this.file = _file;
            this.form = _form;
            this.DBTable = _DBTable;
            this.ferror = _ferror;
            num_rows = 0;


            // Each Init replaces the static CurrentReader, so it always points at the most
            // recently initialised reader.
            CurrentReader = this;
            ImportItemsWithinLimitsRegardless = false;
            AdditionalInfoFromReader = "";
            NewAssembly = "";
            AssemblyDescription = "";
            // -1 means no column is mapped; AorPColumnIndex is not reset here and keeps its
            // earlier value.
            NewAssemblyColumnIndex = -1;
            AssemblyDescriptionColumnIndex = -1;

            GUIOutput.Log("Initializing OpenXMLSAXReader: File: " + file + ", Database table: " + DBTable, true);
        }

        abstract protected List<String> GetFileHeaders();
        /// <summary>
        /// Get the next row from the file, in the same order as the headers.
        /// </summary>
        /// <returns></returns>
        abstract public List<string> GetNextRow();
        /// <summary>
        /// Return the next row as a tabbed list
        /// </summary>
        /// <returns></returns>
        abstract protected string GetNextLine();

        public List<String> FileHeaders
        {
            get
            {
                // Headers are read once on first access and cached; a GetFileHeaders result of
                // null is fetched again on the next access.
                if (file_headers == null)
                {
                    file_headers = GetFileHeaders();
                }
                return file_headers;
            }
        }

        protected int num_rows;
        public int NumRows
        {
            get { return num_rows; }
            set { num_rows = value; }
        }

        /// <summary>
        /// Returns the raw line from GetNextLine with the second custom delimiter mapped onto the
        /// primary one, so a single split handles both.
        /// </summary>
        public string get_next() {            
            //Replace Delimiters            
            string line = GetNextLine();
            // Replacing only when txt2nd has text avoids calling Replace with an empty search
            // string, which throws.
            if (form.rbCustomDelim.Checked == true && form.txt2nd.Text != "") { //replace with regular tab deliminator for parsing
                line = line.Replace(form.txt2nd.Text, form.txtCustomDelim.Text);
            }
            return line;
        }

        /// <summary>
        /// Default does nothing; readers holding a file or application open override this to
        /// release it.
        /// </summary>
        public virtual void Close() { }

        /// <summary>
        /// Whether the input file stream was successfully created.
        /// </summary>
        public bool IsValidReader { protected set { _validReader = value; } get { return _validReader; } }

        /// <summary>
        /// Runs after all rows are imported and before the final import form is shown.
        /// </summary>
        public virtual void PostImport() { } //called after everything else has been imported but before showing the final import form

    }
}
