/*
 * Adds nothing to DirectWriter; its constructor passes all five arguments unchanged to the base
 * constructor.
 */
using SmartImport.Forms;
using System.Data.SqlClient;

namespace SmartImport.Writers {
    public class DummyWriter : DirectWriter {
        public DummyWriter(ImportForm _form, FormatField _ff, string _DB_table, bool _log, DataReader _dr) : base(_form, _ff, _DB_table, _log, _dr) {}
    }
}
