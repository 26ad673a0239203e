using System.Linq;

namespace SmartImport
{
    /// <summary>
    /// Describes a mapping from the database with an column number, to the import file with a header number.
    /// </summary>
    public class Map
    {
        private int _DBColumn;
        private int _XLSHeader;
        public int DBColumn { get => _DBColumn; set => _DBColumn = value; }
        public int XLSHeader { get => _XLSHeader; set => _XLSHeader = value; }

        /// <summary>
        /// Both indexes are stored as given; nothing checks them against real database columns or
        /// sheet headers.
        /// </summary>
        public Map(int dBColumn, int xLSHeader)
        {
            this._DBColumn = dBColumn;
            this._XLSHeader = xLSHeader;
        }
    }
}
