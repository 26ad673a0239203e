/*
 * Tests the unit boxes and the settings of the main window on a project made afresh for each test.
 * Window.MakeProject sets up the project in the constructor and Window.DropProject removes it in
 * Dispose. The first test works inside one window. The second opens two windows one after the
 * other, with the registry as the only link between them, and then restores the user's Import key
 * to the values it held before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using SmartImport.Format_Settings;
using Xunit;

namespace Tests.SmartImport
{
    // The units of import and export and the window's settings, against the SQL Server stand-in
    // and the registry of the user (restored afterwards).
    [Collection("SmartImport")]
    public class UnitsAndSettingsTests : IDisposable
    {
        const string Project = "Tests.Units";
        const string ImportKey = @"SOFTWARE\TelriZo\ShipWeight\7.0\Import";

        public UnitsAndSettingsTests()
        {
            Window.MakeProject(Project);
        }

        public void Dispose()
        {
            Window.DropProject(Project);
        }

        // The project's units (feet, long tons, US) fill the unit boxes; a unit chosen by hand
        // replaces them in the conversions.
        [Fact]
        public void ProjectUnitsFillTheUnitBoxesUntilAUnitIsChosen()
        {
            // The CASE rewrites only the Unit, LCGUnit and WeightUnit rows and keeps every other
            // variable, such as the frame string, as it is.
            Window.Sql("UPDATE VARIABLE SET Value = CASE Variable WHEN 'Unit' THEN '1' WHEN 'LCGUnit' THEN 'ft' WHEN 'WeightUnit' THEN 'lt' ELSE Value END WHERE ProjectID = @p0", Project);
            using (var window = new Window(Project))
            {
                var form = window.Form;
                // The mass boxes show Pounds rather than long tons, since items use the smaller
                // unit that goes with the group unit.
                Assert.Equal(new[] { "Feet", "Pounds", "Feet", "Pounds" },
                    new[] { form.importLengthUnitComboBox.Text, form.importMassUnitComboBox.Text, form.exportLengthUnitComboBox.Text, form.exportMassUnitComboBox.Text });
                // Turning the automatic units off and on again applies the project's unit system
                // afresh, which the rbUS check reads.
                form.autoUnits.Checked = false;
                form.autoUnits.Checked = true;
                Assert.True(form.rbUS.Checked);

                // Choosing a unit by hand clears the matching "use project units" box, and the
                // conversions then use the chosen unit: 2500 mm is 2.5 m, and 1500 kg is 1.5 t.
                form.importLengthUnitComboBox.Text = "Millimeters";
                form.exportMassUnitComboBox.Text = "Metric tons";
                Assert.False(form.importUseProjectUnitsCheckBox.Checked);
                Assert.False(form.exportUseProjectUnitsCheckBox.Checked);
                Assert.Equal(2.5m, ImportFormat.ValueInMetersOfLengthUnitValue(2500));
                Assert.Equal(1.5m, ExportFormat.ValueInMassUnitsFromKgs(1500));

                // Checking the box again brings back the project's unit.
                form.exportUseProjectUnitsCheckBox.Checked = true;
                Assert.Equal("Pounds", form.exportMassUnitComboBox.Text);
                form.importUseProjectUnitsCheckBox.Checked = true;
            }
        }

        // Closing saves the settings; the next start reads them back, the defaults of a new key
        // included, and the transformation from the mapping definition last used.
        [Fact]
        public void SettingsAreSavedOnCloseAndReadOnTheNextStart()
        {
            // A unique temporary name keeps runs apart. finally deletes the file at this name with
            // ".xml" added.
            string definition = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "si-settings-" + Guid.NewGuid().ToString("N") + ".swi");
            Dictionary<string, object> saved;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ImportKey))
                saved = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            try
            {
                // With the key gone, the Window constructor's CreateRegistryKeys makes a new one,
                // so the first window shows the defaults checked just below.
                Registry.CurrentUser.DeleteSubKeyTree(ImportKey, false);
                using (var first = new Window(Project))
                {
                    var form = first.Form;
                    Assert.True(form.checkBox1.Checked);
                    Assert.Equal("P", form.txtPY.Text);
                    form.checkBox1.Checked = false;
                    form.txtPY.Text = "Q";
                    form.rbExpCsv.Checked = true;
                    form.cbFilter.Checked = true;
                    form.txtExpFilter.Text = "WgtGrp = '110'";
                    // A chained assignment that sets both boxes to false.
                    form.cbNoLimits.Checked = form.cbLimitsReport.Checked = false;
                    form.cbLimitsHalt.Checked = true;
                    form.projectExportFile.Text = "project.xml";
                    form.CustomDelimiterExportTextBox.Text = "|";
                    form.exportUseProjectUnitsCheckBox.Checked = false;
                    form.itemNoAsKeyCheckBox.Checked = true;
                    form.TransRegRB.Checked = true;     // the transformation goes with the definition
                    form.Trans_DX.Text = "10";
                    // A mapping line, so the saved definition has some content.
                    first.Map("LCG");
                    form.saveFileDialog1.FileName = definition;
                    // The handler is run directly, as when the save dialog is confirmed with this
                    // file name.
                    first.Call("saveFileDialog1_FileOk", form.saveFileDialog1, new System.ComponentModel.CancelEventArgs());
                    // Close, not Dispose, because only closing saves the settings to the registry.
                    form.Close();
                }
                // The second window sees the first one's choices only through the registry and the
                // definition it points to.
                using (var second = new Window(Project))
                {
                    var form = second.Form;
                    Assert.False(form.checkBox1.Checked);
                    Assert.Equal("Q", form.txtPY.Text);
                    Assert.True(form.rbExpCsv.Checked);
                    Assert.True(form.cbFilter.Checked);
                    Assert.Equal("WgtGrp = '110'", form.txtExpFilter.Text);
                    Assert.True(form.cbLimitsHalt.Checked);
                    Assert.Equal("project.xml", form.projectExportFile.Text);
                    Assert.Equal("|", form.CustomDelimiterExportTextBox.Text);
                    Assert.True(form.itemNoAsKeyCheckBox.Checked);
                    Assert.True(form.TransRegRB.Checked);
                    Assert.Equal("10", form.Trans_DX.Text);
                }
            }
            finally
            {
                System.IO.File.Delete(definition + ".xml");
                // The key is removed and then rebuilt from the saved values, so values the test
                // added do not stay behind.
                Registry.CurrentUser.DeleteSubKeyTree(ImportKey, false);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ImportKey))
                    foreach (var value in saved)
                        key.SetValue(value.Key, value.Value);
            }
        }
    }
}
