/*
 * Writes CODETYPE formulas, one code and two items for a project, runs RecalcCodes in SI or US
 * units, and reads the code columns back. The rows show that C05 is left empty for an item whose
 * C01 matches no code, C07 keeps its value, and C08 is always the negative of C06.
 */
using System.Linq;
using Xunit;

namespace Tests.ExportData
{
    public class ShipCodeCalculatorTests
    {
        // C05 takes a code's property, C06 only item columns (C08 with a sign after an operator),
        // C07 has no formula. RecalcCodes finds
        // the server through the registry (ServerName, written by start_standins).
        [Theory]
        [InlineData(true, "2000.000", "1.000", "0.500")]
        [InlineData(false, "4409.245", "2.205", "1.102")]
        public void RecalcCodes_computes_each_formula_in_the_units_of_the_project(bool si, string c05, string c06, string c06Unmatched)
        {
            string project = si ? "XD-Recalc-SI" : "XD-Recalc-US";
            StandIn.Clear(project);
            string codeType = "INSERT INTO CODETYPE (ProjectID, CodeType, Calculate, Format) VALUES (@p0, @p1, @p2, '')";
            StandIn.Exec(StandIn.ProjectDb, codeType, project, "C05", "=[C01].[Factor]*[Weight]");
            StandIn.Exec(StandIn.ProjectDb, codeType, project, "C06", "=[Weight]/1000");
            StandIn.Exec(StandIn.ProjectDb, codeType, project, "C07", "");
            StandIn.Exec(StandIn.ProjectDb, codeType, project, "C08", "=[Weight]/-1000");
            StandIn.Exec(StandIn.ProjectDb, "INSERT INTO CODE (ProjectID, CodeType, CodeID, Factor) VALUES (@p0, 'C01', 'A', 2)", project);
            string item = "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Weight, C01, C07) VALUES (@p0, '100', @p1, @p2, @p3, 'keep')";
            // Item 1 has code A with Factor 2, so in SI C05 is 2 × 1000 = 2000.000 and C06 is 1000
            // / 1000 = 1.000.
            StandIn.Exec(StandIn.ProjectDb, item, project, "1", 1000, "A");
            // Item 2's C01 value "none" matches no code, so its C05 stays empty, while C06 is 500
            // / 1000 = 0.500.
            StandIn.Exec(StandIn.ProjectDb, item, project, "2", 500, "none");

            new ShipCodeCalculator().RecalcCodes(StandIn.ProjectDb, si, project);

            var rows = StandIn.Rows(StandIn.ProjectDb, "SELECT C05, C06, C07, C08 FROM ITEM WHERE ProjectID = @p0 ORDER BY ItemNo", project);
            // The same formulas give different numbers in US units, such as 2.205 where SI gives
            // 1.000. Both are written with three decimals.
            Assert.Equal(new[] { c05 + " " + c06 + " keep -" + c06, " " + c06Unmatched + " keep -" + c06Unmatched }, rows.Select(r => string.Join(" ", r)));
        }
    }
}
