/*
 * Builds the field-name tables used during import, linking database field names to Fulcrum field
 * names. ReMap reads each row of the form's MappingView into mapping and then rebuilds the reverse
 * table, which maps Fulcrum names back to database names. DBFields and CodeFields are built lazily
 * on first read and then cached. DisplayMapping shows the reverse table in a ListView.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SmartImport.Forms;
using SmartImport.Format_Settings;

namespace SmartImport
{
    public static class XmlFieldMapping
    {
        static private readonly string[] RegularFields = new string[] 
            { "ProjectID",
              "WgtGrp",
              "ItemNo",
              "Description",
              "NoOff",
              "Factor",
              "Length",
              "Width",
              "UnitWeight",
              "Weight",
              "VCG",
              "LCG",
              "TCG",
              "VCG_min",
              "VCG_max",
              "LCG_min",
              "LCG_max",
              "TCG_min",
              "TCG_max",
            };

        static private string[] _DBFields;
        static public string[] DBFields
        {
            get
            {
                if (_DBFields == null) 
                {
                    GenerateDBFields();
                }
                return _DBFields;
            }
        }
        static private SWFields _swFields;
        static public SWFields swFields
        {
            get
            {
                if (_swFields == null)
                {
                    _swFields = new SWFields();
                }
                return _swFields;
            }
        }
        static void GenerateDBFields()
        {
            System.Collections.ArrayList lst = new System.Collections.ArrayList();
            lst.AddRange(RegularFields);
            string codeField = "";
            // The "00" format pads single digits, so index 7 gives "C07". The loop yields 99
            // names, C01 through C99, which follow the regular fields.
            for (var index = 1; index < 100; index++)
            {
                codeField = "C" + index.ToString("00");
                lst.Add(codeField);
            }
            // After the loop codeField holds "C99", so GetType() is string and ToArray returns a
            // string[] that the cast accepts.
            _DBFields = (string[])lst.ToArray(codeField.GetType());
        }

        static public List<string> _codeFields = null;
        static public List<string> CodeFields
        {
            get
            {
                if (_codeFields == null)
                {
                    // The capacity is 100 but only 99 names, C01 to C99, are added; these match
                    // the code part of DBFields.
                    _codeFields = new List<string>(100);
                    for (var index = 1; index < 100; index++)
                    {
                        string codeField = "C" + index.ToString("00");
                        _codeFields.Add(codeField);
                    }
                }
                return _codeFields;
            }
        }

        static private Dictionary<string, string> _revMapping = null;
        static public Dictionary<string, string> rmapping
        {
            get 
            {
                // The table is rebuilt from mapping on every read, so a value given through the
                // setter is replaced. mapping must be non-null first, because foreach over a null
                // dictionary throws.
                GenerateReverseMapping();
                return _revMapping;
            }
            set { _revMapping = value; }
        }

        static private Dictionary<string, string> fieldMapping = null;
        static public Dictionary<string, string> mapping
        {
            get { return fieldMapping; }
            set { fieldMapping = value; }
        }

        static void GenerateReverseMapping()
        {
            _revMapping = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> pair in fieldMapping)
            {
                // Empty Fulcrum names are left out. If two database fields map to the same Fulcrum
                // field, only the first one enumerated is kept.
                if ((pair.Value != "") && (!_revMapping.ContainsKey(pair.Value)))
                {
                    _revMapping.Add(pair.Value, pair.Key);
                }
            }
        }
        static public void DisplayMapping(System.Windows.Forms.ListView lv)
        {
            lv.Items.Clear();
            // Reads the cached reverse table without rebuilding it, so ReMap or rmapping must run
            // first.
            foreach (KeyValuePair<string, string> pair in _revMapping)
            {
                ListViewItem item = new ListViewItem();
                item.SubItems[0].Text = pair.Key;
                item.SubItems.Add(pair.Value);
                lv.Items.Add(item);
            }
            lv.Refresh();
        }
        static public void ReMap(ImportForm form)
        {
            mapping = new Dictionary<string, string>();
            Format_Settings.MappingView mvr = Format_Settings.MappingView.Instance(form);
            for (int i = 0; i < mvr.ItemCount(); i++)
            {
                MappingView.MappingViewItem fulcrumMap = mvr[i];

                // A row whose database field is "[Skip]" is ignored, and a repeated database field
                // keeps its first Fulcrum field.
                if (fulcrumMap[MappingView.Header.DatabaseField] != "[Skip]" && !mapping.ContainsKey(fulcrumMap[MappingView.Header.DatabaseField]))
                {
                    mapping.Add(fulcrumMap[MappingView.Header.DatabaseField], fulcrumMap[MappingView.Header.FulcrumField]);
                }
            }
            GenerateReverseMapping();
            // Sets a flag elsewhere that records the field definitions have changed.
            Util.FieldDefChanged = true;
        }
    }
}
