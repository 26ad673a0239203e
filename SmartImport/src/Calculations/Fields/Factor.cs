/*
 * Only forwards the name and SI flag to SWField and adds no behaviour.
 */
namespace SmartImport.Calculations.Fields
{
    public class Factor : SWField
    {
        public Factor(string name, bool si)
            : base(name, si)
        {

        }
    }
}
