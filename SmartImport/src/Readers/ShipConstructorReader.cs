/*
 * Reads a delimited text file whose separator is the form's tab key and streams its rows to the
 * DataReader base, after a first pass that counts data rows. The constructor opens the file and
 * parses column names from the first header line. It then counts every line longer than two
 * characters, closes the file, reopens it and skips all header rows so that GetNextRow and
 * GetNextLine start at the first data line. An optional second file lists items to delete:
 * ReadDelItems skips its header rows and adds the first field of each line to DeleteItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;

using System.Data.SqlClient;
using SmartImport.Readers;

namespace SmartImport.Readers
{
    class ShipConstructorReader : DataReader
    {
        /// <summary>
        /// Field separator taken from the form's tab key; every split and replace in this class
        /// uses it.
        /// </summary>
        private string _delim;
        private string DeleteFile;
        private StreamReader DeleteReader;
        /// <summary>
        /// Column names from the first header line; stays null when the form sets zero header rows,
        /// and GetFileHeaders returns it unchanged.
        /// </summary>
        private List<string> am;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipConstructorReader" /> class.
        /// </summary>
        /// <param name="_file">The data file.</param>
        public ShipConstructorReader(string _file, SmartImport.Forms.ImportForm _form, string _DBTable, FormatError _ferror, string deleteFile)
            : base(_file, _form, _DBTable, _ferror)
        {
            DeleteFile = deleteFile;
            ImportItemsWithinLimitsRegardless = true;
            form.rbShipConstructor.Checked = true;
            System.Threading.Thread.Sleep(300);
            _delim = form.sTabKey;
            try
            {
                al = File.OpenText(@file);
            }
            catch (Exception ee)
            {
                GUIOutput.Message("Can't open " + @file + " as text file" + Environment.NewLine + ee.Message + Environment.NewLine + ee.StackTrace);
            }
            // A null or empty path means there is no delete list, so DeleteReader stays null and
            // ReadDelItems is not called.
            if (DeleteFile==null||DeleteFile == "")
            {
                DeleteReader = null;
            }
            else
            {
                try
                {
                    DeleteReader = File.OpenText(DeleteFile);
                }
                catch (Exception ee)
                {
                    GUIOutput.Message("Can't open " + DeleteFile + " as text file" + Environment.NewLine + ee.Message + Environment.NewLine + ee.StackTrace);
                }
            }
            if (DeleteReader != null)
            {
                ReadDelItems();
            }
            if (al != null)
            {
                if (form.nudHeaderRows.Value > 0)
                {
                    am = ReadFileHeaders(al.ReadLine());
                }

                for (int jj = 1; jj < form.nudHeaderRows.Value; jj++)
                {
                    al.ReadLine();
                }

                num_rows = 0;

                string pLine = al.ReadLine();
                while (pLine != null)
                {
                    // Lines of two characters or fewer, such as a blank line, are not counted as
                    // rows.
                    if (pLine.Length > 2) num_rows++;
                    pLine = al.ReadLine();
                }
                al.Close();
            }
            if (al != null)
            {
                // The counting pass used up the stream, so the file is reopened at its start; this
                // loop starts at 0 and skips every header row.
                al = File.OpenText(@file);
            }
            if (al != null)
            {
                for (int jj = 0; jj < form.nudHeaderRows.Value; jj++)
                {
                    al.ReadLine();
                }
            }
            if (al == null)
            {
                IsValidReader = false;
            }
            if (DeleteReader != null)
            {
                ReadDelItems();
            }
        }
        //.............................................
        /// <summary>
        /// Reads the file headers.
        /// </summary>
        /// <param name="psLine">The ps line.</param>
        /// <returns></returns>
        protected List<string> ReadFileHeaders(string psLine)
        {
            return psLine.Split(new string[] { _delim }, StringSplitOptions.None).ToList<string>();
        }
        private void ReadDelItems()
        {
            for (int jj = 0; jj < form.nudHeaderRows.Value; jj++)
            {
                DeleteReader.ReadLine();
            }
            while (!DeleteReader.EndOfStream)
            {
                // Empty fields are kept, so only the first field matters; an empty line splits
                // into one empty string, which is also added.
                List<string> lineValues = DeleteReader.ReadLine().Split(new string[] {_delim }, StringSplitOptions.None).ToList();
                if (lineValues!=null&&lineValues.Count>=1)
                {
                    string ItemNo = lineValues[0];
                    DeleteItems.Add(ItemNo);
                }
            }
        }
        //=============================================
        /// <summary>
        /// Gets the file headers.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetFileHeaders()
        {
            return am;
        }


        public override List<string> GetNextRow()
        {
            // At end of file an empty list is returned instead of null.
            if (al.EndOfStream)
            {
                return new List<string>(0);
            }
            return (al.ReadLine()).Split(new string[] { _delim }, StringSplitOptions.None).ToList();
        }
        protected override String GetNextLine()
        {
            string vline = al.ReadLine() ?? "";
            // The line is rewritten with Util.ComplexDelim in place of each separator; past end of
            // file, ReadLine's null becomes an empty string.
            vline = vline.Replace(_delim, Util.ComplexDelim);
            return vline;
        }
  }
}
