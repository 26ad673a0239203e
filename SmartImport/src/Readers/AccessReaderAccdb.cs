/*
 * Reads the rows of one table from an Access database through the ACE OLE DB provider and hands
 * them to the DataReader base one row at a time. The constructor opens a connection, counts the
 * rows of the table named in the form's table combo box and stores that count in num_rows. It then
 * leaves one forward-only reader before the first row. GetNextLine and GetNextRow both move that
 * same reader on by one row, so calls to them share a single cursor. Close releases the reader and
 * then the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using SmartImport.Forms;

namespace SmartImport.Readers
{
    /// <summary>
    /// Imports data from MS Access databases
    /// </summary>
    internal class AccessReaderAccdb : DataReader
    {
        private OleDbDataReader oreader;
        public const string Provider = "Microsoft.ACE.OLEDB.12.0";
        private OleDbConnection objConn;
        private int counter = 0;

        public AccessReaderAccdb(String _file, ImportForm _form, string _DBTable, FormatError _ferror)
            : base(_file, _form, _DBTable, _ferror)
        {
            // If opening or querying fails, num_rows becomes 0 and oreader stays null.
            num_rows = GetFileReader(file, ref oreader);
        }

        public override void Close()
        {
            if (oreader != null && !oreader.IsClosed) oreader.Close();
            if (objConn != null) objConn.Dispose();
        }

        /// <summary>
        /// Returns the row count, or 0 after reporting any exception to the GUI.
        /// </summary>
        private int GetFileReader(string XlsFile, ref OleDbDataReader objReader)
        {
            try
            {
                string ConStr = "Provider=" + Provider + ";Data Source=" + XlsFile;
                objConn = new OleDbConnection(ConStr);
                objConn.Open();
                // Bracket-quotes the table name and doubles any closing bracket, so "My]Tab"
                // becomes "[My]]Tab]".
                string tableName = "[" + form.accessTablesCB.Text.Replace("]", "]]") + "]";
                string strCountSheets = "SELECT count(*) FROM " + tableName;
                string strConn = "SELECT * FROM " + tableName;
                int count = (int)new OleDbCommand(strCountSheets, objConn).ExecuteScalar();
                OleDbCommand OleConn = new OleDbCommand(strConn, objConn);
                // The connection stays open for as long as the reader is read; Close closes the
                // reader and then the connection.
                objReader = OleConn.ExecuteReader();
                return count;
            }
            catch (Exception ex)
            {
                GUIOutput.Message(ex.Message + System.Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Joins one row's values, with Util.ComplexDelim after each value, the last one included:
        /// values "A" and 5 give "A"+D+"5"+D. Returns an empty string past the last row or on any
        /// exception.
        /// </summary>
        protected override string GetNextLine()
        {
                try
                {
                    var cols = oreader.FieldCount;
                    string result = "";
                    if (oreader.Read())
                    {
                        for (int i = 0; i < cols; i++)
                        {
                            result += oreader.GetValue(i).ToString() + Util.ComplexDelim;
                        }
                    }
                    else
                    {
                        result = "";
                    }
                    return result;
                }
                catch (Exception e)
                {
                    Console.WriteLine("Couldn't read from Access database: {0}", e.Message + System.Environment.NewLine + e.StackTrace);
                    return "";
                }
        }

        /// <summary>
        /// Headers are 150 empty strings, not column names read from the table.
        /// </summary>
        protected override List<string> GetFileHeaders()
        {
            var headers = new List<string>(150);
            for (var i = 0; i < 150; ++i) headers.Add("");
            return headers;
        }

        /// <summary>
        /// Returns an empty list past the last row, or when reading throws.
        /// </summary>
        public override List<string> GetNextRow()
        {
            var result = new List<string>();
            try
            {
                int cols = oreader.FieldCount;
                if (oreader.Read())
                {
                    for (int i = 0; i < cols; i++)
                    {
                        result.Add(oreader.GetValue(i).ToString());
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Couldn't read from Access database: {0}", e.Message + System.Environment.NewLine + e.StackTrace);
            }
            return result;
        }
    }
}
