// Stand-in for the Excel application of Excel COM automation (no Excel here, and COM creation
// fails under Mono): the workbooks are opened and read with NPOI.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly WorkbooksCollection _workbooks = new WorkbooksCollection();

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        /// <summary>
        /// The sheets of the active (last opened) workbook.
        /// </summary>
        public Sheets Worksheets
        {
            get { return _workbooks.Active?.Sheets; }
        }

        public void Quit()
        {
            _workbooks.CloseAll();
        }
    }
}
