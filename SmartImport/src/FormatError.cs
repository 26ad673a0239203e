using System;
using System.Windows.Forms;

namespace SmartImport
{
    /// <summary>
    /// The error state of an import: what went wrong (ErrorType), where (Field, Value, Row) and how
    /// bad it is (Severity). Each error type brings a severity of its own; severity only rises
    /// until Reset.
    /// </summary>
    public class FormatError
    {
        public enum ErrorType
        {
            NONE,
            ALREADYMAPPEDDATECODE,
            DUPLICATEHEADERS,
            DUPLICATEITEM,
            FILEDUPLICATEITEM,
            INSERTCODEID,
            INVALIDATECODE,
            INVALIDCOLLINK,
            INVALIDNUMBER,
            INVALIDPROJECTID,
            INVALIDWEIGHTGROUP,
            ITEMNONOTMAPPED,
            LIMITERROR,
            MISSINGSYMMETRICCOLUMN,
            READONLYFIELD,
            SENTINELENCOUNTERED,
            TOOLONGPROJECTID,
            XMLFILTERMAPPING
        }

        /// <summary>
        /// WARNING: the row goes on and the message is logged. ERROR: the row or step is not
        /// imported. ABORT: the import stops.
        /// </summary>
        public enum Severity
        {
            NONE,
            WARNING,
            ERROR,
            ABORT
        }

        public static class FormatErrorLevel
        {
            public const ErrorType NoError = ErrorType.NONE;
        }

        private static FormatError _recError = null;

        private ErrorType _type;
        private Severity _severity;
        private TextBox _log;

        public string Field { get; set; }
        public string Value { get; set; }
        public int Row { get; set; }
        public int LinkedRow { get; set; }

        public FormatError(ErrorType type, string field, int row, string value, TextBox log)
        {
            _log = log;
            Reset();
            SetError(type);
            Field = field;
            Row = row;
            Value = value;
        }

        /// <summary>
        /// The severity an error type has before any escalation. Values that can't be read are
        /// left empty, unknown weight groups go to the temporary group, a limit is only reported
        /// unless the import halts on limits, and a sentinel ends the file.
        /// </summary>
        public static Severity DefaultSeverity(ErrorType type)
        {
            switch (type)
            {
                case ErrorType.NONE:
                    return Severity.NONE;
                case ErrorType.INVALIDNUMBER:
                case ErrorType.INVALIDWEIGHTGROUP:
                case ErrorType.LIMITERROR:
                case ErrorType.SENTINELENCOUNTERED:
                    return Severity.WARNING;
                default:
                    return Severity.ERROR;
            }
        }

        /// <summary>
        /// NONE clears the error; any other type raises the severity to at least its own.
        /// </summary>
        public void SetError(ErrorType type)
        {
            _type = type;
            if (type == ErrorType.NONE)
                _severity = Severity.NONE;
            else
                EscalateSeverity(DefaultSeverity(type));
        }

        public ErrorType GetErrorType()
        {
            return _type;
        }

        public void EscalateSeverity(Severity severity)
        {
            if (severity > _severity)
                _severity = severity;
        }

        public bool IsError()
        {
            return _severity >= Severity.ERROR;
        }

        public bool IsWarning()
        {
            return _severity == Severity.WARNING;
        }

        public bool AbortSeverity()
        {
            return _severity == Severity.ABORT;
        }

        public void Reset()
        {
            _type = ErrorType.NONE;
            _severity = Severity.NONE;
            Field = "";
            Value = "";
            Row = 0;
            LinkedRow = 0;
        }

        /// <summary>
        /// Keeps a copy of a reported error (a limit warning) for the import summary.
        /// </summary>
        public static void RecordError(FormatError error)
        {
            _recError = (FormatError)error.MemberwiseClone();
        }

        /// <summary>
        /// The error kept for the summary, handed over once, so that the next import starts
        /// without it.
        /// </summary>
        public static FormatError GetRecError()
        {
            FormatError error = _recError ?? new FormatError(ErrorType.NONE, "", 0, "", null);
            _recError = null;
            return error;
        }

        /// <summary>
        /// The message for the current error; a field or value given here replaces the stored one.
        /// </summary>
        public string GetErrorMessage(string field, string value)
        {
            string f = string.IsNullOrEmpty(field) ? Field : field;
            string v = string.IsNullOrEmpty(value) ? Value : value;
            string row = Row > 0 ? "Row " + Row + ": " : "";

            switch (_type)
            {
                case ErrorType.NONE:
                    return "No error.";
                case ErrorType.ALREADYMAPPEDDATECODE:
                    return "The code field " + f + " gets the creation date automatically and can't be mapped from the import file.";
                case ErrorType.DUPLICATEHEADERS:
                    return "The database field " + f + " is mapped more than once.";
                case ErrorType.DUPLICATEITEM:
                    return row + "Item already exists in the database.";
                case ErrorType.FILEDUPLICATEITEM:
                    return row + "Item " + v + " is in the import file more than once"
                        + (LinkedRow > 0 ? " (also at row " + LinkedRow + ")." : ".");
                case ErrorType.INSERTCODEID:
                    return row + "Code value '" + v + "' is not in the list of " + f + ".";
                case ErrorType.INVALIDATECODE:
                    return "The creation date code " + f + " is not a code field.";
                case ErrorType.INVALIDCOLLINK:
                    return row + "Invalid column link for " + f + ".";
                case ErrorType.INVALIDNUMBER:
                    return row + "Invalid number '" + v + "' in field " + f + ".";
                case ErrorType.INVALIDPROJECTID:
                    return row + "Invalid project ID '" + v + "'.";
                case ErrorType.INVALIDWEIGHTGROUP:
                    return row + "Invalid weight group '" + v + "'.";
                case ErrorType.ITEMNONOTMAPPED:
                    return "ItemNo is not mapped.";
                case ErrorType.LIMITERROR:
                    return row + "Value " + v + " of field " + f + " is outside its limits.";
                case ErrorType.MISSINGSYMMETRICCOLUMN:
                    return "The column that tags symmetric items is missing.";
                case ErrorType.READONLYFIELD:
                    return row + "The code field " + f + " is read-only, value '" + v + "' not imported.";
                case ErrorType.SENTINELENCOUNTERED:
                    return "Import stopped at the sentinel, row " + Row;
                case ErrorType.TOOLONGPROJECTID:
                    return row + "Project ID '" + v + "' is too long.";
                case ErrorType.XMLFILTERMAPPING:
                    return "All fields used in the delete filter have to be mapped.";
                default:
                    return row + _type.ToString();
            }
        }
    }
}
