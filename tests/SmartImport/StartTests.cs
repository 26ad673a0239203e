/*
 * Starts the program as it is launched for real. The assembly's entry point runs on its own STA
 * thread with one launch argument. The test waits for ImportForm.Instance to appear and for the
 * window to be shown, then reads its controls on the window's thread and closes it. It then checks
 * that the program thread ends and that the static project settings and the form match the
 * argument, the registry and the database. The BatchSize value in the user's registry is saved
 * first and written back in finally.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using SmartImport;
using SmartImport.Forms;
using Xunit;

namespace Tests.SmartImport
{
    // The program's start, as the host program launches it, against the SQL Server stand-in
    // (start_standins: SQL_SERVER and the HKLM values under MONO_REGISTRY_PATH).
    [Collection("SmartImport")]
    public class StartTests
    {
        /// <summary>
        /// The fields are separated by '$'. The assertions below read the first as the project, the
        /// second as the database, the third as the user and the fifth as the system id.
        /// </summary>
        const string Arg = "TestProject$SW00_ProjectDB$Administrator$1qaw3edr$SYS$SHIPWEIGHT";
        const string ImportKey = @"SOFTWARE\TelriZo\ShipWeight\7.0\Import";

        [Fact]
        public void StartOpensTheMainWindowFromTheLaunchArgument()
        {
            object batchSize;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ImportKey))
            {
                batchSize = key.GetValue("BatchSize");
                // A value other than the one the finally block falls back to, so the form's batch
                // box can be shown to come from the registry.
                key.SetValue("BatchSize", "2500");
            }
            try
            {
                // Main takes one string[] parameter, so the argument array is wrapped as a single
                // element of the Invoke array.
                var program = new Thread(() => typeof(Util).Assembly.EntryPoint.Invoke(null, new object[] { new[] { Arg } }));
                // Windows Forms needs a single-threaded apartment for its window and message loop.
                program.SetApartmentState(ApartmentState.STA);
                // A background thread cannot keep the test process alive if the window never
                // closes.
                program.IsBackground = true;
                program.Start();

                ImportForm form = null;
                var clock = Stopwatch.StartNew();
                while (form == null && clock.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Thread.Sleep(50);
                    form = ImportForm.Instance;
                }
                Assert.NotNull(form);
                var shown = new ManualResetEventSlim();
                form.Shown += (s, e) => shown.Set();
                Assert.True(shown.Wait(TimeSpan.FromSeconds(90)), "the main window did not open");

                string text = null, batch = null, massUnit = null;
                bool weightGroup = false, importAllowed = false;
                // Controls may only be read on the thread that made them. Closing the main window
                // here ends the program's message loop, which is what lets Join below succeed.
                form.Invoke(new Action(() =>
                {
                    text = form.Text;
                    batch = form.BatchSize.Text;
                    massUnit = form.importMassUnitComboBox.Text;
                    weightGroup = form.deductWgtGrp.Items.Contains("110");
                    importAllowed = form.btnImport.Enabled;
                    form.Close();
                }));
                Assert.True(program.Join(TimeSpan.FromSeconds(30)), "the program did not end with its window");

                Assert.Equal("TestProject", ImportForm.sProName);
                Assert.Equal("SW00_ProjectDB", ImportForm.sDbName);
                Assert.Equal("Administrator", form.sUser);
                Assert.Equal("SYS", ImportForm.sSystemID);
                Assert.StartsWith("ShipWeight Data File Import and Export", text);
                Assert.Equal("2500", batch);            // settings loaded from the registry
                Assert.Equal("Kilograms", massUnit);    // item unit of the project's tonnes
                Assert.True(weightGroup);               // weight groups of the system database
                Assert.True(importAllowed);             // the user's rights
            }
            finally
            {
                // If the key had no BatchSize before, "10000" is written in its place.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ImportKey))
                    key.SetValue("BatchSize", batchSize ?? "10000");
            }
        }
    }
}
