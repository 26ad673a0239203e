// Stand-in for Excel COM automation: the Range members the code calls that the project's own
// declaration (src/Microsoft/Office/Interop/Excel/Range.cs) lacks.
namespace Microsoft.Office.Interop.Excel
{
    public partial interface Range
    {
        /// <summary>
        /// The value of a single cell (a date as DateTime), or a 1-based two-dimensional array of
        /// the values of a larger range.
        /// </summary>
        object Value { get; }

        /// <summary>
        /// As Value, but dates are serial numbers.
        /// </summary>
        dynamic Value2 { get; }
    }
}
