using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SmartImport;
using SmartImport.Format_Settings;
using SmartImport.Forms;

namespace Tests.SmartImport
{
    // The main window as Program.Main builds it, on a project of the test's own in the SQL Server
    // stand-in (start_standins), shown on the test's thread. Message boxes are answered with
    // Answer and their texts kept in Messages. Dispose drops the window without closing it, so
    // its settings are not saved to the registry.
    sealed class Window : IDisposable
    {
        public readonly ImportForm Form;
        public readonly string Project;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        readonly Timer _boxes = new Timer { Interval = 50 };

        public Window(string project)
        {
            Project = project;
            // The program holds one mapping view, made for its one window, and the variables of
            // its one project.
            typeof(MappingView).GetField("_mappingView", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(FormatField).GetField("_variables", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Settings.CreateRegistryKeys();
            _boxes.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = Answer;
            };
            _boxes.Start();
            Form = new ImportForm(project + "$SW00_ProjectDB$Administrator$1qaw3edr$SYS$SHIPWEIGHT");
            Form.Show();
            Application.DoEvents();
            SWIMaker.New();
            // The units of the project, whatever the registry says.
            Form.importUseProjectUnitsCheckBox.Checked = Form.exportUseProjectUnitsCheckBox.Checked = false;
            Form.importUseProjectUnitsCheckBox.Checked = Form.exportUseProjectUnitsCheckBox.Checked = true;
        }

        // As the user reaches a button: its tab pages chosen first; a hidden button is not clicked.
        public void Click(Button button)
        {
            Reach(button);
            if (!button.CanSelect) throw new InvalidOperationException(button.Name + " can't be clicked");
            button.PerformClick();
            Application.DoEvents();
        }

        public void Reach(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
        }

        // A control the window keeps to itself.
        public T Get<T>(string name) => (T)typeof(ImportForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        // A handler that has no button of its own on the shown page.
        public void Call(string handler, params object[] args)
        {
            typeof(ImportForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
            Application.DoEvents();
        }

        // A mapping line as the user adds it in the editor: the field, then the values shown.
        public void Map(string field, string multiplier = null, string from = null, string to = null)
        {
            Reach(Form.gbEditDef);
            if (!Form.gbEditDef.Visible) Click(Form.btnAdvanced);
            Form.linkSWField.Text = field;
            if (multiplier != null) Form.linkMult.Text = multiplier;
            if (from != null) { Form.flLinkColFrom.Text = from; Form.flLinkColTo.Text = to; }
            Click(Form.btnAdd);
            Form.linkMult.Text = "";
        }

        public static int Sql(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ShipWeightDatabase.ConnStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Rows(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ShipWeightDatabase.ConnStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        // A project in metres and tonnes with the given items (WgtGrp, ItemNo, Description,
        // UnitWeight, NoOff, LCG, TCG, VCG, C01), code types C01 (room, one: ER with its extent),
        // C02 and C03 (calculated: LCG from the room's start, weight in tonnes), made anew.
        public static void MakeProject(string project, params object[][] items)
        {
            ImportForm.sServer = Environment.GetEnvironmentVariable("SQL_SERVER");
            ImportForm.sDbName = "SW00_ProjectDB";
            ShipWeightDatabase.UseSQLUser = true;
            ShipWeightDatabase.SQLUserId = "Administrator";
            ShipWeightDatabase.SQLPassword = "standin";
            DropProject(project);
            Sql("INSERT INTO SHIP (ProjectID, Description) VALUES (@p0, @p0)", project);
            foreach (var v in new[] { new[] { "Unit", "0" }, new[] { "LCGUnit", "m" }, new[] { "WeightUnit", "t" }, new[] { "FrameString", "-5:0.6;0:0.7;100:0.65" } })
                Sql("INSERT INTO VARIABLE (ProjectID, Variable, Value) VALUES (@p0, @p1, @p2)", project, v[0], v[1]);
            Sql("INSERT INTO CODETYPE (ProjectID, CodeType, Title, Calculate, Format) VALUES (@p0, 'C01', 'Room', '', ''), " +
                "(@p0, 'C02', 'Room LCG', '=[C01].[LCG_min]+[LCG]', ''), (@p0, 'C03', 'Weight (t)', '=[Weight]/1000', '')", project);
            Sql("INSERT INTO CODE (ProjectID, CodeType, CodeID, Description, LCG_min, LCG_max, TCG_min, TCG_max, VCG_min, VCG_max) VALUES (@p0, 'C01', 'ER', 'Engine room', 10, 30, -6, 6, 0, 8)", project);
            foreach (object[] item in items)
                Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, UnitWeight, NoOff, Weight, LCG, TCG, VCG, C01) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p4 * @p5, @p6, @p7, @p8, @p9)",
                    new object[] { project }.Concat(item).ToArray());
        }

        public static void DropProject(string project)
        {
            foreach (string table in new[] { "SHIP", "ITEM", "ITEM_TEMP", "CODETYPE", "CODE", "VARIABLE", "IMPORTSETTINGS" })
                Sql("DELETE FROM " + table + " WHERE ProjectID = @p0", project);
        }

        public void Dispose()
        {
            _boxes.Stop();
            _boxes.Dispose();
            Form.Dispose();
        }
    }
}
