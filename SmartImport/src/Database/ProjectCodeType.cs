/*
 * Holds one code type definition, with defaults for a new instance: FieldSize 20, Tab "Right",
 * FieldType "EditBox", Mandatory "No", AutoSum null and the other strings empty. Calculate and
 * Format share their names with the CODETYPE columns that CodeCalc reads.
 */
namespace SmartImport.Database
{
    public class ProjectCodeType
    {
        public const int MaxFieldSize = 255;
        public const int DefaultFieldSize = 20;

        public string CodeType { get; set; } = "";
        public string Title { get; set; } = "";
        public string Description { get; set; } = "";
        public int? FieldSize { get; set; } = DefaultFieldSize;
        public string Calculate { get; set; } = "";
        public string Tab { get; set; } = "Right";
        public string Format { get; set; } = "";
        public string FieldType { get; set; } = "EditBox";
        public string Mandatory { get; set; } = "No";
        public string DefaultCodeID { get; set; } = "";
        public string AutoSum { get; set; } = null;
        public string SystemCodeVariable { get; set; } = "";
    }
}
