/*
 * Empty class: only a parameterless constructor, with no fields or members.
 */
namespace SmartImport.Calculations.Fields
{
    public class UnitWeight
    {
        public UnitWeight()
        {
        }
    }
}
