/*
 * Saves and loads a field-mapping definition as XML. WriteSWIXML writes an Options root containing
 * Fields (one Field element per mapping row, with attributes named after the view's column
 * headers), a Transformation element with a Regular child holding offsets and rotations, and a
 * Sentinel element. ReadSWIXML walks the document node by node. It collects each Field's
 * attributes into the static FieldTable and copies the transformation and sentinel settings into
 * form controls. When the walk finishes, FillList turns FieldTable into rows of the mapping view.
 * FieldTable is replaced on every read, so it holds only the most recently read file.
 */
using SmartImport.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using static SmartImport.Format_Settings.MappingView;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// Field description read from/written to SWI field.
    /// </summary>
    public static class SWIXML
    {
        /// <summary>
        /// Saves the list of fields to specified file.
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <param name="form">Current form</param>
        public static void WriteSWIXML(string fileName, ImportForm form)
        {
            // Any failure while writing is reported in a message box and not passed on to the
            // caller.
            try
            {
                // Create the XmlTextWriter.
                XmlTextWriter textWriter = new XmlTextWriter(fileName, null);
                //Opt to make it more human readable
                textWriter.Formatting = Formatting.Indented;

                // Begin creating the document here.
                textWriter.WriteStartDocument();

                // Write root Options element.
                textWriter.WriteStartElement("Options");

                // Write Fields element.
                textWriter.WriteStartElement("Fields");

                // Write field elements.
                for (int i = 0; i < MappingView.Instance(form).ItemCount(); ++i) {
                    // Start element.
                    textWriter.WriteStartElement("Field");
                    // Add attributes
                    MappingViewItem item = MappingView.Instance(form)[i];
                    // Each cell of the row becomes one attribute named after the column at the
                    // same index.
                    for (int j = 0; j < item.Count(); ++j) {
                        var fieldHeader = MappingView.Instance(form).ColumnName(j);
                        if (!form.rbFulcrumXML.Checked && !Util.ShipConstructorImport && fieldHeader == "Fulcrum Field") {
                            // Skip the Fulcrum field for old SoL exports. Fulcrum field
                            // is only needed in the Database mapping.
                            continue;
                        }
                        // Spaces in column headers become underscores because XML names cannot
                        // contain spaces, so "Database Field" is written as Database_Field.
                        // NormalizeFieldName reverses this on reading.
                        textWriter.WriteAttributeString(fieldHeader.Replace(' ', '_'), item[j]);
                    }
                    // End element.
                    textWriter.WriteEndElement();
                }

                // End Fields element.
                textWriter.WriteEndElement();

                // Write Transformation element.
                textWriter.WriteStartElement("Transformation");
                // Only two methods are written. "Regular" is written when its radio button is
                // checked, and "None" in every other case.
                string method = "None";
                if (form.TransRegRB.Checked) {
                    method = "Regular";
                }
                textWriter.WriteAttributeString("TransformationMethod",method);

                // Write Transformation sub-element Regular.
                textWriter.WriteStartElement("Regular");
                // The text box contents are written as they are. On reading, ReadRegular parses
                // each value and skips any that is not numeric.
                textWriter.WriteAttributeString("DX", form.Trans_DX.Text);
                textWriter.WriteAttributeString("DY", form.Trans_DY.Text);
                textWriter.WriteAttributeString("DZ", form.Trans_DZ.Text);
                textWriter.WriteAttributeString("RotX", form.Trans_RotX.Text);
                textWriter.WriteAttributeString("RotY", form.Trans_RotY.Text);
                textWriter.WriteAttributeString("RotZ", form.Trans_RotZ.Text);
                textWriter.WriteEndElement();
                // End Regular and Transformation elements.
                textWriter.WriteFullEndElement();

                // Write Sentinel element.
                textWriter.WriteStartElement("Sentinel");
                textWriter.WriteAttributeString("Field", form.SentinelComboBox.Text);
                // WriteFullEndElement writes an explicit closing tag, so the attribute-only
                // Sentinel element is not self-closed.
                textWriter.WriteFullEndElement();

                // Ends the document.
                textWriter.WriteEndDocument();
                // Close the writer.
                textWriter.Flush();
                textWriter.Close();
            } catch(Exception ex) {
                MessageBox.Show(String.Format("Unable to write definition file: {0}{1}{2}",
                    fileName, Environment.NewLine, ex.Message));
            }
        }

        /// <summary>
        /// Lista med fälten.
        /// </summary>
        public static List<SWIField> FieldTable {
            // Null until the first ReadSWIXML call. Only this class can replace the list.
            get;
            private set;
        }

        /// <summary>
        /// Reads list of fields from specified XML file.
        /// </summary>
        /// <param name="fileName">Filename.</param>
        /// <param name="form">Current form</param>
        public static void ReadSWIXML(string fileName, ImportForm form) {
            XmlTextReader reader = null;
            // The table is reset before the file is opened, so a failed read leaves it empty or
            // partly filled.
            FieldTable = new List<SWIField>();
            try {
                // Load the reader with the data file.
                reader = new XmlTextReader(fileName);
                // With no resolver, external resources such as DTDs referenced by the file are not
                // fetched.
                reader.XmlResolver = null;

                // Parse the file.
                do {
                    switch (reader.NodeType) {
                        case XmlNodeType.Element:
                            switch (reader.Name.ToUpper()) {
								case "FIELD":
									ReadAttributes(reader);
									break;
								case "TRANSFORMATION":
									ReadTransOptions(reader, form);
									break;
								case "SENTINEL":
									ReadSentinelField(reader, form);
									break;
							}
                            break;
                    }
                } while (reader.Read());
                // The view is filled only after the whole document has been parsed. If an
                // exception occurs, FillList is skipped.
                FillList(form);
            } catch (Exception ex) {
                // Handle errors.
                MessageBox.Show(String.Format("Unable to read file: {0}{1}{2}",fileName,Environment.NewLine,ex.Message));
            } finally {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Copies the Field attribute of the Sentinel element into the sentinel combo box.
        /// Attribute names are matched without regard to case.
        /// </summary>
        private static void ReadSentinelField(XmlTextReader reader, ImportForm form) {
            for (int i = 0; i < reader.AttributeCount; i++) {
                reader.MoveToAttribute(i);
                switch (reader.Name.ToUpper()) {
                    case "FIELD":
                        form.SentinelComboBox.Text = reader.Value;
                        break;
                }
            }
        }

        /// <summary>
        /// An unrecognised method value falls back to None, the same as an explicit None.
        /// </summary>
        private static void ReadTransOptions(XmlTextReader reader, ImportForm form) {
            for (int i = 0; i < reader.AttributeCount; i++) {
                reader.MoveToAttribute(i);
                switch (reader.Name.ToUpper()) {
                    case "TRANSFORMATIONMETHOD":
                        switch (reader.Value.ToUpper()) {
                            case "NONE":
                                form.TransNoneRB.Checked = true;
                                break;
                            case "REGULAR":
                                form.TransRegRB.Checked = true;
                                break;
                            default:
                                form.TransNoneRB.Checked = true;
                                break;
                        }
                        break;
                }
            }

            // Read contents.
            while (reader.NodeType != XmlNodeType.EndElement && reader.Read()) {
                switch (reader.Name.ToUpper()) {
                    case "REGULAR":
                        ReadRegular(reader, form);
                        break;
                }
            }

            // Flag that the options where read.
            GUIOutput.Log(form, "Transformation options read from mapping definition file", true);
            // Sets a shared flag recording that the transformation settings came from the
            // definition file.
            Util.TransOptionsReadFromSWI = true;
        }

        /// <summary>
        /// Every attribute is parsed before use, and a value that fails to parse leaves its control
        /// unchanged.
        /// </summary>
        private static void ReadRegular(XmlTextReader reader, ImportForm form) {
            for (int i = 0; i < reader.AttributeCount; i++) {
                reader.MoveToAttribute(i);
                switch (reader.Name.ToUpper()) {
                    case "TRANSLATION":
                        // bval is declared inside the TRANSLATION case, but a switch block shares
                        // one scope, which lets the ROTATION case reuse it.
                        bool bval;
                        if(!Boolean.TryParse(reader.Value, out bval))
                            break;
                        form.TransRegTrlCB.Checked = bval;
                        break;
                    case "DX":
                        decimal? dx = Util.ConvertToNumeric(reader.Value);
                        if (!dx.HasValue)
                            break;
                        // The text box receives the parsed decimal's text rather than the raw
                        // attribute text.
                        form.Trans_DX.Text = dx.ToString();
                        break;
                    case "DY":
                        decimal? dy = Util.ConvertToNumeric(reader.Value);
                        if (!dy.HasValue)
                            break;
                        form.Trans_DY.Text = dy.ToString();
                        break;
                    case "DZ":
                        decimal? dz = Util.ConvertToNumeric(reader.Value);
                        if (!dz.HasValue)
                            break;
                        form.Trans_DZ.Text = dz.ToString();
                        break;
                    case "ROTATION":
                        if(!Boolean.TryParse(reader.Value, out bval))
                            break;
                        form.TransRegRotCB.Checked = bval;
                        break;
                    case "ANGLE":
                        decimal? ra = Util.ConvertToNumeric(reader.Value);
                        if (!ra.HasValue)
                            break;
                        form.Trans_RA.Text = ra.ToString();
                        break;
                    case "ROTX":
                        decimal? rotx = Util.ConvertToNumeric(reader.Value);
                        if (!rotx.HasValue)
                            break;
                        form.Trans_RotX.Text = rotx.ToString();
                        break;
                    case "ROTY":
                        decimal? roty = Util.ConvertToNumeric(reader.Value);
                        if (!roty.HasValue)
                            break;
                        form.Trans_RotY.Text = roty.ToString();
                        break;
                    case "ROTZ":
                        decimal? rotz = Util.ConvertToNumeric(reader.Value);
                        if (!rotz.HasValue)
                            break;
                        form.Trans_RotZ.Text = rotz.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads origin and axis-point coordinates from attributes into the matching text boxes,
        /// following the same parse-or-skip rule as ReadRegular.
        /// </summary>
        private static void ReadMPEX(XmlTextReader reader, ImportForm form) {
            for (int i = 0; i < reader.AttributeCount; i++) {
                reader.MoveToAttribute(i);
                switch (reader.Name.ToUpper()) {
                    case "ORIGIN_X":
                        decimal? ox = Util.ConvertToNumeric(reader.Value);
                        if (!ox.HasValue)
                            break;
                        form.Trans_OX.Text = ox.ToString();
                        break;
                    case "ORIGIN_Y":
                        decimal? oy = Util.ConvertToNumeric(reader.Value);
                        if (!oy.HasValue)
                            break;
                        form.Trans_OY.Text = oy.ToString();
                        break;
                    case "ORIGIN_Z":
                        decimal? oz = Util.ConvertToNumeric(reader.Value);
                        if (!oz.HasValue)
                            break;
                        form.Trans_OZ.Text = oz.ToString();
                        break;
                    case "PT_ON_X_X":
                        decimal? xx = Util.ConvertToNumeric(reader.Value);
                        if (!xx.HasValue)
                            break;
                        form.Trans_PtX_X.Text = xx.ToString();
                        break;
                    case "PT_ON_X_Y":
                        decimal? xy = Util.ConvertToNumeric(reader.Value);
                        if (!xy.HasValue)
                            break;
                        form.Trans_PtX_Y.Text = xy.ToString();
                        break;
                    case "PT_ON_X_Z":
                        decimal? xz = Util.ConvertToNumeric(reader.Value);
                        if (!xz.HasValue)
                            break;
                        form.Trans_PtX_Z.Text = xz.ToString();
                        break;
                    case "PT_ON_Y_X":
                        decimal? yx = Util.ConvertToNumeric(reader.Value);
                        if (!yx.HasValue)
                            break;
                        form.Trans_PtY_X.Text = yx.ToString();
                        break;
                    case "PT_ON_Y_Y":
                        decimal? yy = Util.ConvertToNumeric(reader.Value);
                        if (!yy.HasValue)
                            break;
                        form.Trans_PtY_Y.Text = yy.ToString();
                        break;
                    case "PT_ON_Y_Z":
                        decimal? yz = Util.ConvertToNumeric(reader.Value);
                        if (!yz.HasValue)
                            break;
                        form.Trans_PtY_Z.Text = yz.ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one view row per collected field, with one cell per view column looked up by
        /// column name.
        /// </summary>
        private static void FillList(ImportForm form) {
            foreach (var field in FieldTable) {
                var item = new MappingViewItem(new ListViewItem(), form);
                for (int i = 0; i < MappingView.Instance(form).ColumnCount(); ++i) {
                    var attrName = MappingView.Instance(form).ColumnName(i);
                    var valueToAdd = field[attrName];
                    // A column with no matching attribute in the file gets "-".
                    if (valueToAdd == null)
                        AddSubItem(ref item, i, "-"); 
                    else {
                        // A multiplier is kept only when the Database Field is numeric or a code
                        // field. Otherwise "-" is stored, even if the file held a value.
                        if (attrName == "Multiplier") {
                            AddSubItem(ref item, i, FormatField.IsNumericOrCodeField(field["Database Field"]) ? valueToAdd : "-");
                        } else {
                            AddSubItem(ref item, i, field[attrName]);
                        }
                    }
                    // Reads the Database Field cell filled earlier in this loop, so this relies on
                    // that column coming before Minimum and Maximum in the view. Limits are passed
                    // to the form only for LCG, TCG and VCG.
                    if (attrName == "Minimum") {
                        if (item[Header.DatabaseField] == "LCG" ||
                           item[Header.DatabaseField] == "TCG" ||
                           item[Header.DatabaseField] == "VCG") {
                            form.SetMinimum(item[Header.DatabaseField], valueToAdd);
                        }
                    } else if (attrName == "Maximum") {
                        if (item[Header.DatabaseField] == "LCG" ||
                           item[Header.DatabaseField] == "TCG" ||
                           item[Header.DatabaseField] == "VCG") {
                            form.SetMaximum(item[Header.DatabaseField], valueToAdd);
                        }
                    }
                }
                MappingView.Instance(form).Add(item);
            }
        }

        /// <summary>
        /// Overwrites the cell if it already exists and appends it otherwise. This assumes indices
        /// arrive in increasing order, as they do in FillList.
        /// </summary>
        private static void AddSubItem(ref MappingViewItem mvi, int ind, string val) {
            if (ind < mvi.Count()) {
                mvi[ind] = val;
            } else
                mvi.Add(val);
        }

        /// <summary>
        /// Reads attribute values.
        /// </summary>
        /// <param name="reader">Used XML reader.</param>
        private static void ReadAttributes(XmlTextReader reader) {
            // Read attributes.
            if (!reader.HasAttributes)
                return;
            // Elements with no attributes were skipped above, so each entry added here has at
            // least one attribute.
            var fieldData = new SWIField();
            for (int i = 0; i < reader.AttributeCount; i++) {
                reader.MoveToAttribute(i);
                // Each attribute is stored under its name with underscores turned back into
                // spaces, for example Unit_multiplier becomes "Unit multiplier".
                fieldData[NormalizeFieldName(reader.Name)] = reader.Value;
            }
            // The title stored in the file is ignored and replaced by the result of looking up the
            // Database Field.
            fieldData[NormalizeFieldName("Field_Title")] = ShipWeightDatabase.LookupField_new(fieldData[NormalizeFieldName("Database_Field")]);
            FieldTable.Add(fieldData);
        }

        /// <summary>
        /// Every underscore is replaced, so a column name that itself contains an underscore would
        /// come back with a space.
        /// </summary>
        private static string NormalizeFieldName(string name) {
            return name.Replace('_', ' ');
        }
    }
}
