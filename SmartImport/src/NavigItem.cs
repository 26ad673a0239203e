/*
 * Provides the step-by-step help texts for the import navigation pane. Each item pairs a step
 * number with a header and an instruction text. Every read of ImportNavigationItems builds a new
 * list of the three steps in order: browse for the file, select a sheet, map columns.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;

namespace SmartImport
{
    internal class Navigitem
    {
        private int _Id;
        private string _Header;
        private string _Description;

        public int Id { get => _Id; set => _Id = value; }
        public string Header { get => _Header; set => _Header = value; }
        public string Description { get => _Description; set => _Description = value; }

        public Navigitem(int id, string header, string description)
        {
            this._Id = id;
            this._Header = header;
            this._Description = description;
        }

        /// <summary>
        /// This parameterless constructor leaves Id at 0 and Header and Description at null.
        /// </summary>
        public Navigitem()
        {
        }

        /// <summary>
        /// The list is rebuilt on every access, so Util.ProgramName is inserted into the texts at
        /// read time.
        /// </summary>
        public static List<Navigitem> ImportNavigationItems
        {
            get
            {
                return new List<Navigitem>
                {
                    new Navigitem(0, "Browse",
                        $"Click the Browse... button to the right, and find the Excel file you want to import into {Util.ProgramName}"),
                    new Navigitem(1, "Select sheet",
                        "In the display to the right you see available tabsheets from your selected Excel file. Select the one you would like as your source of data for this import. Confirm you selection with the Select sheet button."),
                    new Navigitem(2, "Map columns",
                        $"{Util.ProgramName} has tried to automatically map the database and excel column pairs that match. If there are columns not yet green, select a header from the List of headers and then a database column that matches. When all is selected, click 'Start import' or click the Import tab for more options.")
                };
            }
        }
    }
}
