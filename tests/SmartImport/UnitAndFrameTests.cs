/*
 * Tests the unit converters and the frame calculator without a database. The import and export
 * converters of ImportFormat and ExportFormat are static state, so the tests that change them put
 * back metres and kilograms in finally, for the other tests in the collection.
 */
using System.Linq;
using SmartImport.Format_Settings;
using SmartImport.Units;
using SmartImport.Units.AreaUnits;
using SmartImport.Units.LengthUnits;
using SmartImport.Units.MassUnits;
using Xunit;

namespace Tests.SmartImport
{
    [Collection("SmartImport")]
    public class UnitAndFrameTests
    {
        // Items are weighed in the smaller unit that goes with the project's weight group unit.
        [Theory]
        [InlineData("t", "Kilograms")]
        [InlineData("lt", "Pounds")]
        [InlineData("st", "Pounds")]
        [InlineData("kg", "Kilograms")]
        public void ItemMassUnitFollowsTheGroupUnit(string groupSymbol, string itemUnit)
        {
            // The symbol is turned into the group's converter first, then mapped to the item
            // converter, whose description is compared.
            MassUnitConverter group = ImportExportFormat.GetMassUnitConverterFromSymbol(groupSymbol);
            Assert.Equal(itemUnit, ImportExportFormat.GetUnitDescription(ImportExportFormat.GetItemMassUnitConverterFromGroupUnitConverter(group)));
        }

        [Fact]
        public void ImportAndExportConvertToAndFromMetersAndKilograms()
        {
            try
            {
                ImportFormat.SetImportLengthUnitConverter("Millimeters");
                ImportFormat.SetImportMassUnitConverter("Metric tons");
                // An unknown unit name leaves metric tons in place, which the 1.5 → 1500 check
                // below relies on.
                ImportFormat.SetImportMassUnitConverter("no such unit");
                // 2500 mm is 2.5 m, and 1.5 t is 1500 kg.
                Assert.Equal(2.5m, ImportFormat.ValueInMetersOfLengthUnitValue(2500));
                Assert.Equal(1500m, ImportFormat.ValueInKgsOfMassUnitValue(1.5m));

                ExportFormat.ExportLengthUnitConverter = new FootConverter();
                ExportFormat.ExportMassUnitConverter = new LbsConverter();
                // 0.3048 m is exactly one foot. Rounding to nine places hides any remainder left
                // by the conversion.
                Assert.Equal(1m, decimal.Round(ExportFormat.ValueInLengthUnitsFromMeters(0.3048m).Value, 9));
                Assert.Equal(2.20462262184878m, decimal.Round(ExportFormat.ValueInMassUnitsFromKgs(1m).Value, 14));
                // A missing value stays missing rather than becoming zero.
                Assert.Null(ExportFormat.ValueInMassUnitsFromKgs(null));
            }
            finally
            {
                ImportFormat.SetImportLengthUnitConverter(new MeterConverter());
                ImportFormat.SetImportMassUnitConverter(new KgConverter());
                ExportFormat.ExportLengthUnitConverter = new MeterConverter();
                ExportFormat.ExportMassUnitConverter = new KgConverter();
            }
        }

        [Fact]
        public void AreaUnitsConvertThroughSquareMeters()
        {
            // Going from square feet to square metres and on to square inches, 1 ft² gives 12 × 12
            // = 144 in².
            Assert.Equal(144, UnitConverter.ConvertValueFromUnitToAnotherUnit(1, new SquareFootConverter(), new SquareInchConverter()).Value, 9);
            // GetValue parses the text and returns square metres: 2,500,000 mm² is 2.5 m², and 1
            // cm² is 0.0001 m².
            Assert.Equal(2.5, new SquareMillimeterConverter().GetValue("2500000").Value, 9);
            Assert.Equal(0.0001, new SquareCentimeterConverter().GetValue("1").Value, 12);
        }

        // Frame 0 at LCG 0; the spacing of each section holds from its first frame on, and the
        // first section's also for the frames before it; aft frames are A (-1), B (-2)...
        [Fact]
        public void FramesGiveSpacingAndPosition()
        {
            // The string holds sections of "first frame:spacing", separated by ';'.
            FrameCalculator frames = FrameCalculatorFactory.GetFrameCalculator("-5:0.6;0:0.7;100:0.65");

            // Frame −10 lies before the first section and −1 lies in it, so both get 0.6. Frames 0
            // and 99 get 0.7, and frame 100 starts 0.65.
            Assert.Equal(new[] { 0.6, 0.6, 0.7, 0.7, 0.65 }, new[] { -10, -1, 0, 99, 100 }.Select(f => frames.GetFrameSpacing(f)));
            // Letters count back from A = −1 to Z = −26, so AA = −27. Plain digits are read as the
            // number itself.
            Assert.Equal(new[] { -27, -2, 12 }, new[] { "AA", "B", "12" }.Select(FrameCalculator.FrameNumber));
            // Frame 101 = 100 frames × 0.7 (= 70) plus one frame × 0.65 = 70.65.
            Assert.Equal(70.65, frames.GetFramePosition(101), 9);
            // Frame −2 lies in the first section: −2 × 0.6 = −1.2.
            Assert.Equal(-1.2, frames.GetFramePosition(-2), 9);
        }

        [Fact]
        public void FrameReferencesBecomeLcgValues()
        {
            FrameCalculator frames = FrameCalculatorFactory.GetFrameCalculator("-5:0.6;0:0.7;100:0.65");
            try
            {
                // FR10 is at 10 × 0.7 = 7, plus the 0.35 offset, giving 7.35. The "Fr " prefix
                // with a space and a letter frame is read the same way.
                Assert.Equal("7.35", frames.GetLCGStringFromFrameNumber("FR10+0.35"));
                Assert.Equal("-1.2", frames.GetLCGStringFromFrameNumber("Fr B"));
                // Text that is already a number comes back unchanged.
                Assert.Equal("12.5", frames.GetLCGStringFromFrameNumber("12.5"));
                ImportFormat.SetImportLengthUnitConverter(new MillimeterConverter());
                // The result is given in the import length unit: frame 1 at 0.7 m reads as 700 mm.
                Assert.Equal("700", frames.GetLCGStringFromFrameNumber("FR1"));
                // With an empty frame definition the reference cannot be placed and is returned as
                // given.
                Assert.Equal("FR1", FrameCalculatorFactory.GetFrameCalculator("").GetLCGStringFromFrameNumber("FR1"));
            }
            finally
            {
                ImportFormat.SetImportLengthUnitConverter(new MeterConverter());
            }
        }
    }
}
