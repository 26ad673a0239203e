/*
 * Picks the reader by extension: names ending ".xls" in any case get XlsExcelPreview, and all
 * others, ".xlsx" included, get XlsxExcelPreview.
 */
namespace SmartImport.Assistant
{
    public class ExcelPreviewFactory
    {
        public static ExcelPreview Instance(string file)
        {
            if (file.EndsWith(".xls", System.StringComparison.OrdinalIgnoreCase))
            {
                return new XlsExcelPreview(file);
            }
            return new XlsxExcelPreview(file);
        }
    }
}
