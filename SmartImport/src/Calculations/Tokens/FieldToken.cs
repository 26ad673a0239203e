/*
 * Formula token for a named field, resolved through SWFieldFactory when it is constructed.
 */
using SmartImport.Calculations.Fields;

namespace SmartImport.Calculations.Tokens
{
    public class FieldToken : Token
    {
        private SWField _field;

        public FieldToken(string f, bool si)
        {
            _field = SWFieldFactory.GetSWField(f, si);
        }
        /// <summary>
        /// Returns null when the factory knew no such field; otherwise returns the field's Value
        /// for v.
        /// </summary>
        public virtual decimal? FieldValue(decimal? v)
        {
            if (_field == null)
            {
                return null;
            }
            return _field.Value(v);
        }
        public override bool IsField()
        {
            return true;
        }
    }
}
