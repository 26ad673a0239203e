namespace SmartImport.Assistant
{
    /// <summary>
    /// Picks a reader by file extension.
    /// </summary>
    public class ExcelPreviewFactory
    {
        public static ExcelPreview Instance(string file)
        {
            // Case-sensitive: ".XLS" and every other extension go to the xlsx reader.
            if (file.EndsWith(".xls"))
            {
                return new XlsExcelPreview(file);
            }
            return new XlsxExcelPreview(file);
        }
    }
}
