using System.Collections.Generic;
using System.Linq;
using SmartImport.Units;
using SmartImport.Units.LengthUnits;
using SmartImport.Units.MassUnits;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// The length and mass units a user can choose for import and export, looked up by the
    /// description the unit combos show or by the symbol the project stores.
    /// </summary>
    public static class ImportExportFormat
    {
        private static readonly LengthUnitConverter[] LengthUnits =
        {
            new MeterConverter(), new MillimeterConverter(), new CentimeterConverter(), new FootConverter(), new InchConverter()
        };

        private static readonly MassUnitConverter[] MassUnits =
        {
            new KgConverter(), new GramConverter(), new TonneConverter(), new LbsConverter(), new LongTonConverter(), new ShortTonConverter()
        };

        public static List<string> GetAvailableLengthUnits()
        {
            return LengthUnits.Select(u => u.UnitDescription).ToList();
        }

        public static List<string> GetAvailableMassUnits()
        {
            return MassUnits.Select(u => u.UnitDescription).ToList();
        }

        public static LengthUnitConverter GetLengthUnitConverterFromDescription(string description)
        {
            return LengthUnits.FirstOrDefault(u => u.UnitDescription == description);
        }

        public static MassUnitConverter GetMassUnitConverterFromDescription(string description)
        {
            return MassUnits.FirstOrDefault(u => u.UnitDescription == description);
        }

        public static LengthUnitConverter GetLengthUnitConverterFromSymbol(string symbol)
        {
            return LengthUnits.FirstOrDefault(u => u.UnitSymbol == symbol);
        }

        public static MassUnitConverter GetMassUnitConverterFromSymbol(string symbol)
        {
            return MassUnits.FirstOrDefault(u => u.UnitSymbol == symbol);
        }

        /// <summary>
        /// Items are weighed in a smaller unit than weight groups: the item unit is the one whose
        /// multiplier is the group unit's export multiplier (tonnes give kilograms, long and short
        /// tons give pounds).
        /// </summary>
        public static MassUnitConverter GetItemMassUnitConverterFromGroupUnitConverter(MassUnitConverter groupUnit)
        {
            if (groupUnit == null) return null;
            return MassUnits.FirstOrDefault(u => u.Multiplier == groupUnit.ExportMultiplier);
        }

        public static string GetUnitDescription(UnitConverter unit)
        {
            return unit.UnitDescription;
        }
    }
}
