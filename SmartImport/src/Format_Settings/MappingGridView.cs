/*
 * Describes the column layout of the import mapping grid and turns one grid row into a record of
 * strings. The Header enum gives each column's position. MappingViewItem copies the cells at those
 * positions and reads them back by Header or by integer. MappingGridView keeps one shared instance
 * bound to the form, and the static GetDatabaseFieldIndex reads that form's grid, so Instance must
 * be called first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using SmartImport.Forms;
using System.Security.Cryptography;

namespace SmartImport.Format_Settings
{
    public class MappingGridView
    {
        /// <summary>
        /// Values are grid column positions. Start and FromColumn are both 0, ToColumn through
        /// CreoField run from 1 to 11, and End aliases CreoField.
        /// </summary>
        public enum Header
        {
            Start = 0, FromColumn = 0, ToColumn, DatabaseField, Indicator, Decimals, FieldTitle,
            Minimum, Maximum, Multiplier, FieldType, FulcrumField, CreoField,
            End = CreoField,
        };

        static MappingGridView _mappingView;
        public List<DataGridViewColumn> HeaderNames;
        ImportForm _form;

        MappingGridView(ImportForm form)
        {
            _form = form;
            _mappingView = this;
        }

        /// <summary>
        /// Returns the single shared instance. The form passed on later calls is ignored, so the
        /// instance stays bound to the first form.
        /// </summary>
        public static MappingGridView Instance(ImportForm form)
        {
            if (_mappingView == null)
            {
                _mappingView = new MappingGridView(form);
            }
            return _mappingView;
        }

        /// <summary>
        /// Walks the grid's columns in collection order and returns the position of the first whose
        /// Name equals the argument exactly, case-sensitive, or -1 when none matches. Throws if
        /// Instance has not been called yet, because _mappingView is still null.
        /// </summary>
        public static int GetDatabaseFieldIndex(string databaseFieldName)
        {
            int index = 0;
            foreach (DataGridViewColumn column in _mappingView._form.MappingDataGridView.Columns)
            {
                if (column.Name == databaseFieldName)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        public class MappingViewItem
        {
            public string FromPos { get; set; }
            public string ToPos { get; set; }
            public string InputField { get; set; }
            public string ShipWeightField { get; set; }
            public string Minimum { get; set; }
            public string Maximum { get; set; }
            public string Multiplier { get; set; }
            public string FieldType { get; set; }

            /// <summary>
            /// Every cell read here must hold a value, since Value.ToString() is called with no
            /// null check. Decimals, FieldTitle, FulcrumField and CreoField are not copied.
            /// </summary>
            public MappingViewItem(DataGridViewRow dataGridViewRow)
            {
                FromPos = dataGridViewRow.Cells[(int)Header.FromColumn].Value.ToString();
                ToPos = dataGridViewRow.Cells[(int)Header.ToColumn].Value.ToString();
                InputField = dataGridViewRow.Cells[(int)Header.DatabaseField].Value.ToString();
                ShipWeightField = dataGridViewRow.Cells[(int)Header.Indicator].Value.ToString();
                Minimum = dataGridViewRow.Cells[(int)Header.Minimum].Value.ToString();
                Maximum = dataGridViewRow.Cells[(int)Header.Maximum].Value.ToString();
                Multiplier = dataGridViewRow.Cells[(int)Header.Multiplier].Value.ToString();
                FieldType = dataGridViewRow.Cells[(int)Header.FieldType].Value.ToString();
            }

            public string this[Header index]
            {
                get
                {
                    switch (index)
                    {
                        // Start equals FromColumn (both 0), so this case also serves
                        // Header.FromColumn. Columns with no property fall to the default and
                        // return an empty string.
                        case Header.Start: return FromPos;
                        case Header.ToColumn: return ToPos;
                        case Header.DatabaseField: return InputField;
                        case Header.Indicator: return ShipWeightField;
                        case Header.Minimum: return Minimum;
                        case Header.Maximum: return Maximum;
                        case Header.Multiplier: return Multiplier;
                        case Header.FieldType: return FieldType;
                        default: return "";
                    }
                }
            }

            public string this[int index]
            {
                get { return this[(Header)index]; }
            }

            /// <summary>
            /// Counts enum names, not distinct values. The aliases Start and End are included,
            /// giving 14.
            /// </summary>
            public int Count { get { return Enum.GetNames(typeof(Header)).Length; } }
        }
    }
}
