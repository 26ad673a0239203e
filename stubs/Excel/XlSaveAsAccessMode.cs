// Stand-in for Excel COM automation: the access mode the code saves with.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }
}
