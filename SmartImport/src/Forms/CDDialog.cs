/*
 * Modal dialog that adds a code type row for the project to the CODETYPE table. The constructor
 * builds the connection string and fills the field combo with the C01..C99 codes that the project
 * has not used yet. OK validates the choice and inserts the row, and only a successful insert
 * copies the code and title into the public fields and closes the dialog with OK. A read or insert
 * failure is shown in a message box and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SmartImport.Database;

namespace SmartImport.Forms
{
    /// <summary>
    /// Creates a custom field: a code type of the project on one of the free code fields
    /// C01..C99, titled after the import file header. Code and Title stay null when nothing was
    /// created.
    /// </summary>
    public class CDDialog : Form
    {
        public string Code;
        public string Title;

        /// <summary>
        /// Built once in the constructor and used by both the read of the used codes and the
        /// insert.
        /// </summary>
        private string _connStr;
        private string _project;
        private ComboBox codeComboBox = new ComboBox();
        private TextBox titleTextBox = new TextBox();

        public CDDialog(string header, string server, string db, string project)
        {
            _project = project;
            // Uses SQL login credentials when ShipWeightDatabase.UseSQLUser is set, and Windows
            // integrated security otherwise.
            _connStr = (ShipWeightDatabase.UseSQLUser) ?
                "server=" + server + ";initial catalog=" + db + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";" :
                "server=" + server + ";initial catalog=" + db + ";integrated security=true;";

            Text = "Add new field";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;

            Label codeLabel = new Label() { Text = "Field:", Location = new Point(10, 13), AutoSize = true };
            codeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            codeComboBox.Location = new Point(80, 10);
            codeComboBox.Width = 80;
            Label titleLabel = new Label() { Text = "Title:", Location = new Point(10, 43), AutoSize = true };
            titleTextBox.Location = new Point(80, 40);
            titleTextBox.Width = 230;
            titleTextBox.Text = header;
            Button okButton = new Button() { Text = "OK", Location = new Point(154, 75) };
            // Only Cancel carries a DialogResult. OK closes the dialog by setting DialogResult
            // itself, so a failed check or insert leaves the dialog open.
            Button cancelButton = new Button() { Text = "Cancel", Location = new Point(235, 75), DialogResult = DialogResult.Cancel };
            okButton.Click += new EventHandler(okButton_Click);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { codeLabel, codeComboBox, titleLabel, titleTextBox, okButton, cancelButton });

            try
            {
                // When every code is taken, or the read fails, the list stays empty with nothing
                // selected, and OK then does nothing because the combo text is empty.
                codeComboBox.Items.AddRange(FreeCodeFields().ToArray());
                if (codeComboBox.Items.Count > 0)
                    codeComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Unable to read code types");
            }
        }

        /// <summary>
        /// The code fields C01..C99 that the project has no code type for.
        /// </summary>
        private List<string> FreeCodeFields()
        {
            List<string> used = new List<string>();
            using (SqlConnection connection = new SqlConnection(_connStr))
            using (SqlCommand command = new SqlCommand("SELECT CodeType FROM CODETYPE WHERE ProjectID = @ProjectID", connection))
            {
                command.Parameters.Add("@ProjectID", SqlDbType.NVarChar).Value = _project;
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Codes are upper-cased, so a stored "c05" still counts as used against the
                    // generated "C05".
                    while (reader.Read())
                        used.Add(reader[0].ToString().ToUpper());
                }
            }
            List<string> free = new List<string>();
            for (int i = 1; i <= 99; i++)
            {
                // The "00" format pads to two digits: 5 gives "C05" and 42 gives "C42".
                string code = "C" + i.ToString("00");
                if (!used.Contains(code))
                    free.Add(code);
            }
            return free;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Needs a selected code and a title that is not blank after trimming. Otherwise the
            // click is ignored without any message.
            if (codeComboBox.Text == "" || titleTextBox.Text.Trim() == "")
                return;
            // Only CodeType and Title are set here. FieldSize, Tab, FieldType and Mandatory are
            // inserted with whatever values ProjectCodeType starts with.
            ProjectCodeType codeType = new ProjectCodeType() { CodeType = codeComboBox.Text, Title = titleTextBox.Text.Trim() };
            try
            {
                using (SqlConnection connection = new SqlConnection(_connStr))
                using (SqlCommand command = new SqlCommand("INSERT INTO CODETYPE (ProjectID, CodeType, Title, FieldSize, Tab, FieldType, Mandatory) VALUES (@ProjectID, @CodeType, @Title, @FieldSize, @Tab, @FieldType, @Mandatory)", connection))
                {
                    command.Parameters.Add("@ProjectID", SqlDbType.NVarChar).Value = _project;
                    command.Parameters.Add("@CodeType", SqlDbType.NVarChar).Value = codeType.CodeType;
                    command.Parameters.Add("@Title", SqlDbType.NVarChar).Value = codeType.Title;
                    command.Parameters.Add("@FieldSize", SqlDbType.Int).Value = codeType.FieldSize;
                    command.Parameters.Add("@Tab", SqlDbType.NVarChar).Value = codeType.Tab;
                    command.Parameters.Add("@FieldType", SqlDbType.NVarChar).Value = codeType.FieldType;
                    command.Parameters.Add("@Mandatory", SqlDbType.NVarChar).Value = codeType.Mandatory;
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                // Set only after ExecuteNonQuery returns, so a failed insert leaves Code and Title
                // null.
                Code = codeType.CodeType;
                Title = codeType.Title;
                // Setting DialogResult on a modal form closes it and returns OK to the caller of
                // ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The dialog stays open, so the user can pick another code or cancel.
                MessageBox.Show(ex.Message, "Unable to add the field");
            }
        }
    }
}
