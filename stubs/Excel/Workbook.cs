// Stand-in for Excel COM automation: a workbook held by NPOI.
using System;
using System.IO;
using System.Security;
using System.Text;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Wraps an NPOI workbook; Close(true) writes it back to its file, and SaveAs writes XML
    /// Spreadsheet 2003.
    /// </summary>
    public class Workbook : _Workbook
    {
        private readonly string _path;
        private readonly WorkbooksCollection _owner;

        internal IWorkbook Book { get; }

        internal Workbook(IWorkbook book, string path, WorkbooksCollection owner)
        {
            Book = book;
            _path = path;
            _owner = owner;
            Sheets = new SheetsCollection(this);
        }

        public Sheets Sheets { get; }

        /// <summary>
        /// Closes the workbook; with SaveChanges true its changes are written back to its file.
        /// </summary>
        public void Close(object SaveChanges = null)
        {
            // Unlike Excel, which asks the user, this stub discards the changes when SaveChanges
            // is omitted or the workbook has no file.
            if (SaveChanges is bool save && save && _path != null)
            {
                using (FileStream stream = new FileStream(_path, FileMode.Create, FileAccess.Write))
                    Book.Write(stream);
            }
            Book.Close();
            _owner.Remove(this);
        }

        /// <summary>
        /// Saves as XML Spreadsheet 2003: each sheet's used cells as a table of strings and
        /// numbers.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            // Unlike Excel, SaveAs here takes one format only and leaves the workbook tied to its
            // old file.
            if (!(FileFormat is XlFileFormat format) || format != XlFileFormat.xlXMLSpreadsheet)
                throw new NotSupportedException("Only XML Spreadsheet files can be saved.");

            StringBuilder xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\"?>");
            xml.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            foreach (Worksheet sheet in Sheets)
            {
                xml.AppendLine("<Worksheet ss:Name=\"" + SecurityElement.Escape(sheet.Name) + "\"><Table>");
                CellRange used = (CellRange)sheet.UsedRange;
                for (int row = 1; row <= used.Rows.Count; row++)
                {
                    xml.Append("<Row>");
                    for (int col = 1; col <= used.Columns.Count; col++)
                    {
                        object value = ((CellRange)used[row, col]).Value2;
                        string type = value is double ? "Number" : "String";
                        xml.Append("<Cell><Data ss:Type=\"" + type + "\">" + SecurityElement.Escape(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)) + "</Data></Cell>");
                    }
                    xml.AppendLine("</Row>");
                }
                xml.AppendLine("</Table></Worksheet>");
            }
            xml.AppendLine("</Workbook>");
            File.WriteAllText((string)Filename, xml.ToString());
        }
    }
}
