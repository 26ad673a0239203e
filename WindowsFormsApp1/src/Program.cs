using System;
using System.Windows.Forms;
using WindowsFormsApp1.ReportDefinitions;
using WindowsFormsApp1.ShipWeight;

namespace WindowsFormsApp1
{
    static class Program
    {
        /// <summary>
        /// The server and project database that ShipWeightService uses when it is given none.
        /// </summary>
        public static string sServer;
        public static string sDbName;

        /// <summary>
        /// Arguments: server, project database. Shows the database's items in the manual ordering control.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            sServer = args[0];
            sDbName = args[1];

            string[] items = new ShipWeightService().RunItemQuery("SELECT DISTINCT Description FROM dbo.ITEM").ToArray();
            var control = new ManualItemOrderingControl { Dock = DockStyle.Fill, UnsortedItems = items, Items = items };
            var form = new Form { Text = "Manual item ordering" };
            form.Controls.Add(control);
            Application.Run(form);
        }
    }
}
