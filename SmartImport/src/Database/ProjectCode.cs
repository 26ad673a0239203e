/*
 * Holds one code entry's values in memory. Strings default to empty, Factor, Start and Stop
 * default to null, and the CG limits and UnitWeight default to zero, so an unset number reads
 * differently in each of those groups.
 */
namespace SmartImport.Database
{
    public class ProjectCode
    {
        public string CodeType { get; set; } = "";
        public string CodeID { get; set; } = "";
        public string Description { get; set; } = "";
        public decimal? Factor { get; set; } = null;
        public decimal? Start { get; set; } = null;
        public decimal? Stop { get; set; } = null;
        public string CodeOver { get; set; } = "";
        public decimal? VCG_min { get; set; } = 0.0m;
        public decimal? VCG_max { get; set; } = 0.0m;
        public decimal? LCG_min { get; set; } = 0.0m;
        public decimal? LCG_max { get; set; } = 0.0m;
        public decimal? TCG_min { get; set; } = 0.0m;
        public decimal? TCG_max { get; set; } = 0.0m;
        public decimal? UnitWeight { get; set; } = 0.0m;
    }
}
