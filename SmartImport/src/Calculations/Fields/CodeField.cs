/*
 * Only forwards the name and SI flag to SWField and adds no behaviour.
 */
namespace SmartImport.Calculations.Fields
{
    public class CodeField : SWField
    {
        public CodeField(string name, bool si)
            : base(name, si)
        {

        }
    }
}
