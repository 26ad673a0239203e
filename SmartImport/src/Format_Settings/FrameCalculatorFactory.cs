using System.Collections.Generic;
using System.Globalization;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// Builds the frame calculator of a project frame string: sections "first frame:spacing"
    /// separated by ';', e.g. "-10:0.6;0:0.7;120:0.65" (frames by number or letter, spacing in
    /// meters). A section without a first frame starts at frame 0.
    /// </summary>
    public static class FrameCalculatorFactory
    {
        public static FrameCalculator GetFrameCalculator(string frameString)
        {
            SortedList<int, double> spacings = new SortedList<int, double>();
            foreach (string section in (frameString ?? "").Split(';'))
            {
                if (section.Trim() == "") continue;
                string[] parts = section.Split(':');
                int firstFrame = parts.Length > 1 ? FrameCalculator.FrameNumber(parts[0].Trim()) : 0;
                if (double.TryParse(parts[parts.Length - 1].Trim().CommaToDot(), NumberStyles.Float, CultureInfo.InvariantCulture, out double spacing))
                    spacings[firstFrame] = spacing;
            }
            return new FrameCalculator(spacings);
        }
    }
}
