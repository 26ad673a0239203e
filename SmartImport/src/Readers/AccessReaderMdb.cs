/*
 * Reads the rows of one Access table through the Jet 4.0 OLE DB provider in the same way as the
 * ACE reader above. The constructor counts the rows of the table chosen in the form into num_rows
 * and opens one forward-only reader. GetNextLine and GetNextRow each advance that reader by one
 * row. Close closes the reader and then closes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using SmartImport.Forms;

namespace SmartImport.Readers
{
    internal class AccessReaderMdb : DataReader
    {
        private OleDbDataReader oreader;
        public const string Provider = "Microsoft.Jet.OLEDB.4.0";
        private OleDbConnection objConn;
        private int counter = 0;

        public AccessReaderMdb(String _file, ImportForm _form, string _DBTable, FormatError _ferror)
            : base(_file, _form, _DBTable, _ferror)
        {
            // A failure leaves num_rows at 0 and oreader null; later reads then hit the catch
            // blocks and yield empty results.
            num_rows = GetFileReader(file, ref oreader);
        }

        public override void Close()
        {
            if (oreader != null && !oreader.IsClosed) oreader.Close();
            if (objConn != null) objConn.Close();
        }

        private int GetFileReader(string XlsFile, ref OleDbDataReader objReader)
        {
            try
            {
                string ConStr = "Provider=" + Provider + ";Data Source=" + XlsFile;
                objConn = new OleDbConnection(ConStr);
                objConn.Open();
                // Closing brackets in the name are doubled so that the name stays inside the
                // brackets.
                string tableName = "[" + form.accessTablesCB.Text.Replace("]", "]]") + "]";
                string strCountSheets = "SELECT count(*) FROM " + tableName;
                string strConn = "SELECT * FROM " + tableName;
                // The count runs as a separate query before the main reader opens, and it is what
                // sets num_rows.
                int count = (int)new OleDbCommand(strCountSheets, objConn).ExecuteScalar();
                OleDbCommand OleConn = new OleDbCommand(strConn, objConn);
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
        /// A row with values "X" and 3 becomes "X"+D+"3"+D, where D is Util.ComplexDelim. An empty
        /// string marks the end of the rows or an error.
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
        /// Returns 150 blank header slots.
        /// </summary>
        protected override List<string> GetFileHeaders()
        {
            var headers = new List<string>(150);
            for (var i = 0; i < 150; ++i) headers.Add("");
            return headers;
        }

        /// <summary>
        /// An empty list means the reader is exhausted or a read failed.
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
