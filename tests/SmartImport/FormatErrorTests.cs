/*
 * Checks FormatError's severity rules. Each error type counts as a warning, an error or neither.
 * Escalation only raises the severity until SetError(NONE) or Reset clears it. RecordError keeps
 * an error for the summary after the original is reset. GetRecError is static, so the Collection
 * attribute keeps these tests from running in parallel with the rest of the SmartImport
 * collection.
 */
using SmartImport;
using Xunit;
using ErrorType = SmartImport.FormatError.ErrorType;
using Severity = SmartImport.FormatError.Severity;

namespace Tests.SmartImport
{
    [Collection("SmartImport")]
    public class FormatErrorTests
    {
        static FormatError Error(ErrorType type)
        {
            // Every case starts from the same empty error before its type is set.
            var error = new FormatError(ErrorType.NONE, "", 0, "", null);
            error.SetError(type);
            return error;
        }

        // A value that can't be read, an unknown weight group, a limit and a sentinel let the row
        // go on; the others stop it; nothing stops the import until it is escalated.
        [Theory]
        [InlineData(ErrorType.NONE, false, false)]
        [InlineData(ErrorType.INVALIDNUMBER, true, false)]
        [InlineData(ErrorType.INVALIDWEIGHTGROUP, true, false)]
        [InlineData(ErrorType.LIMITERROR, true, false)]
        [InlineData(ErrorType.SENTINELENCOUNTERED, true, false)]
        [InlineData(ErrorType.DUPLICATEHEADERS, false, true)]
        [InlineData(ErrorType.ITEMNONOTMAPPED, false, true)]
        [InlineData(ErrorType.READONLYFIELD, false, true)]
        public void EachErrorTypeHasItsSeverity(ErrorType type, bool warning, bool error)
        {
            FormatError e = Error(type);
            Assert.Equal(warning, e.IsWarning());
            Assert.Equal(error, e.IsError());
            // No type on its own reaches abort severity; only EscalateSeverity raises it that far.
            Assert.False(e.AbortSeverity());
        }

        [Fact]
        public void SeverityOnlyRisesUntilCleared()
        {
            FormatError e = Error(ErrorType.INVALIDNUMBER);
            e.EscalateSeverity(Severity.ABORT);
            // Escalating to WARNING after ABORT leaves the severity at ABORT, and setting a type
            // afterwards keeps it there too.
            e.EscalateSeverity(Severity.WARNING);
            e.SetError(ErrorType.READONLYFIELD);    // FormatField escalates before it sets the type
            Assert.True(e.AbortSeverity());
            Assert.True(e.IsError());

            e.SetError(ErrorType.NONE);             // DatabaseWriter clears before each number
            // Setting NONE clears the severity, even after ABORT.
            Assert.False(e.IsError() || e.IsWarning());

            e.SetError(ErrorType.DUPLICATEITEM);
            e.Reset();
            Assert.Equal(ErrorType.NONE, e.GetErrorType());
            Assert.False(e.IsError() || e.IsWarning());
        }

        [Fact]
        public void RecordedErrorIsKeptForTheSummary()
        {
            FormatError e = Error(ErrorType.LIMITERROR);
            e.Field = "LCG";
            FormatError.RecordError(e);
            e.Reset();

            // The recorded error still has the type, severity and field it had when recorded, even
            // though e was reset afterwards.
            FormatError recorded = FormatError.GetRecError();
            Assert.Equal(ErrorType.LIMITERROR, recorded.GetErrorType());
            Assert.True(recorded.IsWarning());
            Assert.Contains("LCG", recorded.GetErrorMessage("", ""));
            // With an empty first argument the message names the recorded field, and a name given
            // as that argument appears in the message.
            Assert.Contains("VCG", recorded.GetErrorMessage("VCG", ""));
        }
    }
}
