using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// Frame positions of the project. Frame 0 lies at LCG 0; the spacing of a frame is the
    /// distance in meters to the next one. Frames aft of frame 0 are named by letters: A is -1, B
    /// is -2, ..., AA is -27.
    /// </summary>
    public class FrameCalculator
    {
        // A frame reference in an LCG column: "FR12", "Fr 12+0.25", "FRB-0.1" (offset in meters).
        private static readonly Regex FrameReference = new Regex(@"^\s*FR\s*(-?\d+|[A-Z]+)\s*([+-]\s*\d+(\.\d+)?)?\s*$", RegexOptions.IgnoreCase);

        // First frame of each spacing and that spacing, in frame order.
        private readonly SortedList<int, double> _spacings;

        public FrameCalculator(SortedList<int, double> spacings)
        {
            _spacings = spacings;
        }

        /// <summary>
        /// The spacing of the section that holds the frame; frames before the first section take
        /// its spacing. 0 when the project has no frames.
        /// </summary>
        public double GetFrameSpacing(int frame)
        {
            if (_spacings.Count == 0) return 0;
            double spacing = _spacings.Values[0];
            foreach (KeyValuePair<int, double> section in _spacings)
            {
                if (section.Key > frame) break;
                spacing = section.Value;
            }
            return spacing;
        }

        /// <summary>
        /// Position of a frame in meters from frame 0.
        /// </summary>
        public double GetFramePosition(int frame)
        {
            double position = 0;
            for (int i = 0; i < frame; i++)
                position += GetFrameSpacing(i);
            for (int i = -1; i >= frame; i--)
                position -= GetFrameSpacing(i);
            return position;
        }

        /// <summary>
        /// Turns a frame reference into the LCG it stands for, in the length unit of the import;
        /// any other value comes back as it is.
        /// </summary>
        public string GetLCGStringFromFrameNumber(string value)
        {
            if (value == null || _spacings.Count == 0) return value;
            Match match = FrameReference.Match(value);
            if (!match.Success) return value;

            double position = GetFramePosition(FrameNumber(match.Groups[1].Value));
            if (match.Groups[2].Success)
                position += double.Parse(match.Groups[2].Value.Replace(" ", ""), CultureInfo.InvariantCulture);
            position *= ImportFormat.ImportLengthUnitConverter.Multiplier;
            return position.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// "12" is frame 12, "-2" and "B" are frame -2.
        /// </summary>
        public static int FrameNumber(string name)
        {
            if (int.TryParse(name, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int frame))
                return frame;
            int number = 0;
            foreach (char ch in name.ToUpperInvariant())
                number = number * 26 + (ch - 'A' + 1);
            return -number;
        }
    }
}
