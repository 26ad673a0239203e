using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartImport.Forms;
using Xunit;

namespace Tests.SmartImport
{
    // Project export to XML, import of that file as a new project, its abort, and project delete,
    // from the window against the SQL Server stand-in; each reads the rows back.
    [Collection("SmartImport")]
    public class ProjectJobsTests : IDisposable
    {
        const string Project = "Tests.Project", Copy = "Tests.Project.Copy";
        readonly string _file = Path.Combine(Path.GetTempPath(), "si-project-" + Guid.NewGuid().ToString("N") + ".xml");
        readonly Window _window;
        ImportForm Form => _window.Form;

        public ProjectJobsTests()
        {
            Window.MakeProject(Project,
                new object[] { "110", "1", "Bottom plating", 12500m, 1m, 45.5m, 0m, 0.8m, "" },
                new object[] { "200", "1", "Main engine", 48000m, 1m, 5.25m, 0m, 3.2m, "ER" });
            Window.DropProject(Copy);
            _window = new Window(Project);
            Form.projectExportFile.Text = _file;
            _window.Click(_window.Get<Button>("exportProject"));
        }

        public void Dispose()
        {
            _window.Dispose();
            Window.DropProject(Copy);
            File.Delete(_file);
        }

        static string[] Items(string project) =>
            Window.Rows("SELECT WgtGrp, ItemNo, Description, C01 FROM ITEM WHERE ProjectID = @p0 ORDER BY WgtGrp", project)
                .Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();

        // Every table of the project goes to the file; imported under a new name it comes back
        // whole, and a taken name offers the delete, which removes it again.
        [Fact]
        public void ExportedProjectImportsAsANewProjectThatCanBeDeleted()
        {
            Assert.StartsWith("Exported project tables to file " + _file, _window.Messages.Last());
            Form.batchImportIP.Checked = false;
            Form.xmlProjectFile.Text = _file;
            Form.ownProjectNameIP.Text = Copy;
            Assert.False(_window.Get<Button>("projectDeleteButton").Visible);
            _window.Click(_window.Get<Button>("importProjectIP"));

            Assert.StartsWith("Imported project " + Copy, _window.Messages.Last());
            Assert.Equal(new[] { "110|1|Bottom plating|", "200|1|Main engine|ER" }, Items(Copy));
            Assert.Equal(1, Window.Rows("SELECT * FROM CODE WHERE ProjectID = @p0", Copy).Rows.Count);
            Assert.Equal(4, Window.Rows("SELECT * FROM VARIABLE WHERE ProjectID = @p0", Copy).Rows.Count);

            _window.Click(_window.Get<Button>("projectDeleteButton"));
            Assert.False(_window.Get<Button>("projectDeleteButton").Visible);
            Assert.Empty(Items(Copy));
            Assert.Equal(0, Window.Rows("SELECT * FROM SHIP WHERE ProjectID = @p0", Copy).Rows.Count);
            Assert.Equal(2, Items(Project).Length);
        }

        // Abort while the rows are written: nothing of the new project stays, in one transaction
        // or in batches (the open batch).
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AbortedProjectImportRollsBack(bool batch)
        {
            Form.batchImportIP.Checked = batch;
            Form.xmlProjectFile.Text = _file;
            Form.ownProjectNameIP.Text = Copy;
            Button Rollback = _window.Get<Button>("RollbackProjectImport");
            var abort = new Timer { Interval = 1 };
            abort.Tick += delegate { if (Rollback.Visible) { abort.Stop(); Rollback.PerformClick(); } };
            abort.Start();
            _window.Click(_window.Get<Button>("importProjectIP"));
            abort.Dispose();

            Assert.StartsWith("Project import aborted.", _window.Messages.Last());
            Assert.Empty(Items(Copy));
            Assert.Equal(0, Window.Rows("SELECT * FROM SHIP WHERE ProjectID = @p0", Copy).Rows.Count);
        }
    }
}
