/*
 * Starts the import application. It creates the registry keys and sets up visual styles. It then
 * joins all command-line arguments into one '$'-separated string, whose sixth field picks the
 * program type. The same string is passed to ImportForm, and the message loop runs only if the
 * form did not dispose itself during construction. Any exception is shown together with the
 * argument string.
 */
using System;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport
{
    static class Program
    {
        public static string swArg = "";

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Settings.CreateRegistryKeys();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Arguments are joined with single spaces, so a value the shell split at spaces is
                // put back together before splitting on '$'.
                if (args.Length != 0)
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        if (i != 0)
                        {
                            swArg += ' ';
                        }

                        swArg += args[i];
                    }
                }

                // Without arguments, a fixed four-field default is used. It has no sixth field, so
                // the program type falls to the default branch.
                if (swArg == "")
                {
                    swArg = "TestProject$SW00_ProjectDB$Administrator$YOUR_PASSWORD";
                }

                string programType = "";
                string[] swcon = swArg.Split('$');
                // The type field is read only when there are more than five fields. A missing or
                // unrecognised value gives the same ProgramID as the first case.
                if (swcon.Length > 5)
                {
                    programType = swcon[5];
                }

                switch (programType.ToUpper())
                {
                    case "SHIPWEIGHT":
                        Util.ProgramID = Util.ProgramType.ShipWeight;
                        break;
                    case "MASSTRACK":
                        Util.ProgramID = Util.ProgramType.MassTrack;
                        break;
                    default:
                        Util.ProgramID = Util.ProgramType.ShipWeight;
                        break;
                }

                ImportForm form = new ImportForm(swArg);
                // The form may close itself in its constructor; in that case the startup screen
                // and message loop are skipped.
                if (!form.IsDisposed)
                {
                    Startup.ShowStartup();
                    Application.Run(form);
                }
                else
                {
                    Application.Exit();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(
                    "Argument:" + swArg + Environment.NewLine +
                    e.Message + Environment.NewLine + e.StackTrace,
                    "Smart Import Error");
            }
        }
    }
}
