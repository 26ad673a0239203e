/*
 * Adjusts an imported record before it is stored, and only when the Access source and the
 * MiberixCB option are both checked. BULK rows get C01 "B". EQUIPMENT rows get C01 "E" and have
 * UnitWeight multiplied by 1000. A C01 value already present is kept.
 */
using SmartImport.Forms;

namespace SmartImport.Calculations
{
    public class CalcFields
    {
        private ImportForm form;

        public CalcFields(ImportForm _form)
        {
            form = _form;
        }

        public void Calculate(SWRecord rec)
        {
            if (form.rbAccess.Checked && form.MiberixCB.Checked)
            {
                if (form.accessTablesCB.Text.ToUpper() == "BULK" && !rec.ContainsKey("C01"))
                {
                    rec.Add("C01", "B");
                }
                if (form.accessTablesCB.Text.ToUpper() == "EQUIPMENT")
                {
                    if (rec.ContainsKey("UnitWeight"))
                    {
                        // The cast needs UnitWeight to hold a boxed decimal. For example, 0.25
                        // becomes 250.
                        System.Decimal dec = (System.Decimal)rec["UnitWeight"];
                        dec = dec * 1000;
                        rec["UnitWeight"] = dec;
                    }
                    if (!rec.ContainsKey("C01"))
                    {
                        rec.Add("C01", "E");
                    }
                }
            }
        }
    }
}
