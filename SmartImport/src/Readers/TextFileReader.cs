/*
 * Reads a text file either by splitting on a separator (tab or a custom string from the form) or,
 * when no-delimiter is selected, by cutting fixed column ranges defined in the MappingView. The
 * constructor reads the header line and then looks at the first data line: if it contains the
 * separator wrapped in double quotes, that quoted sequence becomes the separator and every line
 * has its outer quote characters trimmed. Only after that are the headers parsed, so they get the
 * same treatment as data. It then counts rows, reopens the file and skips the header rows, so
 * GetNextRow and GetNextLine start at the first data line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Data.SqlClient;
using SmartImport.Readers;
using SmartImport.Forms;
using SmartImport.Format_Settings;

namespace SmartImport.Readers
{
    class TextFileReader : DataReader
    {
        protected StreamReader sreader;
        protected string _delim;
        /// <summary>
        /// Set when quoted fields are detected; each line then loses its first and last characters
        /// before splitting.
        /// </summary>
        private bool _apo;
        protected List<string> _fileHeaders;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextFileReader" /> class.
        /// </summary>
        /// <param name="_file">The data file.</param>
        public TextFileReader(string _file, SmartImport.Forms.ImportForm _form, string _DBTable, FormatError _ferror)
            : base(_file, _form, _DBTable, _ferror)
        {
            if (_form.rbTabDelim.Checked)
            {
                _delim = form.sTabKey;
            }
            else
            {
                _delim = form.txtCustomDelim.Text;
            }
            try
            {
                sreader = File.OpenText(@file);
            }
            catch (Exception ee)
            {
                GUIOutput.Message("Can't open " + @file + " as text file" + Environment.NewLine + ee.Message + Environment.NewLine + ee.StackTrace);
            }
            if (sreader != null)
            {
                // The header line is kept unparsed for now, because quote detection must see the
                // first data line before _delim is final.
                string headerLine = null;
                if (form.nudHeaderRows.Value > 0)
                {
                    headerLine = sreader.ReadLine();
                }

                for (int jj = 1; jj < form.nudHeaderRows.Value; jj++)
                {
                    sreader.ReadLine();
                }

                num_rows = 0;

                string pLine = sreader.ReadLine();
                if (pLine!=null)
                {
                    // With a comma separator, a line "a","b" contains the sequence quote, comma,
                    // quote; once the outer quotes are dropped, splitting on that sequence gives a
                    // and b.
                    string quotedDelim = string.Format("\"{0}\"", _delim);
                    if (pLine.Contains(quotedDelim))
                    {
                        _delim = quotedDelim;
                        _apo = true;
                    }
                }
                if (headerLine != null)
                {
                    _fileHeaders = ReadFileHeaders(headerLine);
                }

                while (pLine != null)
                {
                    // Lines of two characters or fewer, such as blank lines, are not counted as
                    // rows.
                    if (pLine.Length > 2)
                    {
                        num_rows++;
                    }
                    pLine = sreader.ReadLine();
                }
                sreader.Close();
            }
            try
            {
                // The first pass used up the stream, so the file is reopened; a failure here
                // leaves sreader null and marks the reader invalid.
                sreader = File.OpenText(@file);
            }
            catch (Exception)
            {
                sreader = null;
            }
            if (sreader != null)
            {
                // This loop starts at 0 and skips all header rows.
                for (int jj = 0; jj < form.nudHeaderRows.Value; jj++)
                {
                    sreader.ReadLine();
                }
            }
            if (sreader == null)
            {
                IsValidReader = false;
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
            // In fixed-column mode the header is cut with the same column ranges as the data.
            if (form.rbNoDelim.Checked)
            {
                return GetColLinkValues(psLine);
            }
            if (_apo &&psLine.Length>2)
            {
                // Removes the outer quotes; lines of two characters or fewer are left as they are.
                psLine = psLine.Substring(1, psLine.Length - 2);
            }
            return psLine.Split(new string[] { _delim }, StringSplitOptions.None).ToList<string>();
        }

        protected override String GetNextLine()
        {
            string vline = sreader.ReadLine() ?? "";
            // The replacement runs before the trim, so in quoted mode "a","b" becomes "a" +
            // ComplexDelim + "b", and the trim then gives a, ComplexDelim, b.
            vline = vline.Replace(_delim, Util.ComplexDelim);
            if (_apo && vline.Length > 2)
            {
                vline = vline.Substring(1, vline.Length - 2);
            }
            return vline;
        }
        //=============================================
        /// <summary>
        /// Gets the file headers.
        /// </summary>
        /// <returns></returns>
        protected override List<string> GetFileHeaders()
        {
            return _fileHeaders;
        }


        public override List<string> GetNextRow()
        {
            // At end of file an empty list is returned instead of null.
            if (sreader.EndOfStream)
            {
                return new List<string>(0);
            }
            string line = sreader.ReadLine();
            if (form.rbNoDelim.Checked)
            {
                return GetColLinkValues(line);
            }
            if (_apo && line.Length>2)
            {
                line=line.Substring(1, line.Length - 2);
            }
            return line.Split(new string[] { _delim }, StringSplitOptions.None).ToList<string>();
        }
        private List<string> GetColLinkValues(string vline)
        {
            // One substring per mapping, in mapping order.
            List<string> values = new List<string>(MappingView.Instance(form).ItemCount());
            for (int jj = 0; jj < MappingView.Instance(form).ItemCount(); jj++)
            {
                MappingView.MappingViewItem mapping = MappingView.Instance(form)[jj];
                // Start and ToColumn are 1-based and inclusive: Start 3 and ToColumn 5 give start
                // 2, end 4, and Substring(2, 3), which is characters 3 to 5.
                int start = (int)Util.ConvertValidToNumeric(mapping[MappingView.Header.Start]) - 1;
                int end = (int)Util.ConvertValidToNumeric(mapping[MappingView.Header.ToColumn]) - 1;

                // A range that starts before column 1, ends before its start, or runs past the end
                // of the line records INVALIDCOLLINK and stops, so the list returned can be
                // shorter than the mapping count.
                if (start <= -1 || end < start || end >= vline.Length)
                {
                    ferror.SetError(FormatError.ErrorType.INVALIDCOLLINK);
                    break;
                }
                values.Add(vline.Substring(start, end - start + 1));
            }
            return values;
        }
        public override void Close()
        {
            // sreader is null when the file could not be opened.
            if (sreader!=null)
            {
                sreader.Close();
            }
        }
  }
}
