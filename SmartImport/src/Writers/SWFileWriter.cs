/*
 * Serves as the base for writers built from a form and a data table; the constructor sets up error
 * logging and a formatter, then calls write().
 */
using System.Linq.Expressions;
using System.Data;
using SmartImport.Forms;

namespace SmartImport.Writers {
    public abstract class SWFileWriter {
        protected ImportForm form;
        protected DataTable dt;
        protected FormatError ferror;
        protected const int buf_size = 1048576;
        protected bool first_write = true;
        protected FormatField formatter;
        
        public SWFileWriter(ImportForm _form, DataTable _dt) {
            form = _form;
            dt = _dt;
            ferror = new FormatError(FormatError.ErrorType.NONE, "", 0, "", form.txtLog);
            formatter = new FormatField(form);
            // This runs before any subclass constructor body, so an override can rely only on the
            // fields set above or by field initializers.
            write();
        }

        public abstract void write();
    }
}
