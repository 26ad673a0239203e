// Stand-in for Excel COM automation: the file format the code saves in.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlXMLSpreadsheet = 46
    }
}
