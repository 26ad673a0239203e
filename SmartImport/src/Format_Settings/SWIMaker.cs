using SmartImport.Forms;
using System;
using System.IO;
using System.Windows.Forms;
using static SmartImport.Format_Settings.MappingView;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// Static helper around the mapping list of one ImportForm; every method reads the shared
    /// static form, so it must be set before any call.
    /// </summary>
    public static class SWIMaker {
        public static ImportForm form;
        public static string SWIPath = "";

        // Öppnar ny mallfil och tömmer listan
        public static void New() {
            MappingView.Instance(form).Clear();
            form.bPath = false;
            // nolla ut de förinställda mappningarna om det finns sådana
            XmlFieldMapping.ReMap(form);
        }

        // Öppnar existerande mallfil och fyller listan
        public static void Open() {
            MappingView.Instance(form).Clear();
            form.SWIFileDialog.ShowDialog();
            // SMART-355: If there were old preset mappings, update the mapping to reflect the new SWI file
            XmlFieldMapping.ReMap(form);
        }

        // Läs SWI-fil och lägg till i listan
        public static void ReadSWI(ImportForm form, bool reportError = true) {
            StreamReader sr = null;

            // An empty path is only logged, never shown in a dialog, even when reportError is
            // true.
            if (String.IsNullOrEmpty(SWIPath)) {
                GUIOutput.Log(form, "Missing definition file", true);
                return;
            }
            try {
                Cursor.Current = Cursors.WaitCursor;
                // The extension test is case-sensitive, so a file ending in ".XML" is read as the
                // old line-based text format.
                if (SWIPath.EndsWith(".xml")) {
                    // Use xml
                    SWIXML.ReadSWIXML(SWIPath, form);
                    return;
                }
                sr = File.OpenText(SWIPath);
                string line = sr.ReadLine(); //Version
                // A "Ver12.0" header means eight stored values per field; FillList reopens the file.
                if (line == "Ver12.0") {
                    FillList();
                    sr.Close();
                    Cursor.Current = Cursors.Default;
                    return;
                }
                // Files without a "Ver8.0" header have no version line, so the first line read is
                // already the first field name.
                Boolean Ver8 = String.Compare(line, "Ver8.0") == 0;
                if (Ver8) {
                    line = sr.ReadLine(); //NxtField
                }
                String nextField = null;
                // Each record is four lines plus two more for Ver8. A truncated file adds null
                // subitems instead of throwing.
                while (line != null) {
                    //SW field
                    MappingViewItem mvi = new MappingViewItem(new ListViewItem(line), form);
                    mvi[Header.Start] = line; // kept as the value that is read, not only shown

                    mvi.Add(sr.ReadLine()); //Field name
                    nextField = sr.ReadLine();
                    mvi.Add(nextField); //Base unit

                    mvi.Add(sr.ReadLine()); //Unit multiplier
                    mvi.Add(sr.ReadLine()); //Start

                    // The database field is not read from the file; it is looked up from the base
                    // unit line read above.
                    mvi.Add(ShipWeightDatabase.LookupField_new(nextField)); //Base offset -> Database field

                    if (Ver8) {
                        mvi.Add(sr.ReadLine()); //Minimum
                        mvi.Add(sr.ReadLine()); //Maximum
                    } else {
                        // Older formats store no limits, so both Minimum and Maximum get the " - "
                        // placeholder to keep the column count fixed.
                        mvi.Add(" - ");
                        mvi.Add(" - ");
                    }

                    mvi.Add(FormatField.IsNumericField(nextField) ? "1" : "-");	//Multiplier
                    mvi.Add(FormatField.IsNumericField(nextField) ? "Number" : "Text");	//Field type
                    mvi.Add("-"); //Default fulcrum field

                    MappingView.Instance(form).Add(mvi);

                    line = sr.ReadLine();
                }
                sr.Close();
                Cursor.Current = Cursors.Default;
            } catch (Exception) {
                if (reportError) {
                    GUIOutput.Log(form, String.Format("Unable to read SWI file: {0}", SWIPath), true);
                    // SMART-231: Feedback if the file is corrupted/file could not be opened
                    MessageBox.Show(String.Format("Unable to read SWI file: {0}",SWIPath));
                }
                if (sr != null)
                    sr.Close();
            }
        }

        // Fyller listan med aktuella värden
        public static void FillList() {
            MappingView mappingView = MappingView.Instance(form);

            StreamReader sr = File.OpenText(SWIPath);
            // Line one is the version tag, which the caller has already checked.
            sr.ReadLine(); //Skip first line (file type)
            String line = sr.ReadLine();
            while (line != null) {
                //SW field
                MappingViewItem mvi = new MappingViewItem(new ListViewItem(line), form);
                mvi[Header.Start] = line; // kept as the value that is read, not only shown

                mvi.Add(sr.ReadLine()); //Field name
                mvi.Add(sr.ReadLine()); //Base unit
                mvi.Add(sr.ReadLine()); //Unit multiplier
                mvi.Add(sr.ReadLine()); //Start

                mvi.Add(sr.ReadLine()); //Base offset -> Database field
                mvi.Add(sr.ReadLine()); //Minimum
                mvi.Add(sr.ReadLine()); //Maximum
                // The Multiplier and Field type are worked out from subitems already added, so the
                // order of the Add calls above must not change.
                mvi.Add(FormatField.IsNumericOrCodeField(mvi[Header.DatabaseField]) ? "1" : "-"); //Multiplier
                mvi.Add(FormatField.IsNumericField(mvi[Header.DatabaseField]) ? "Number" : "Text");	//Field type
                mvi.Add(""); //Default fulcrum field

                mappingView.Add(mvi);
                line = sr.ReadLine();
            }
            sr.Close();
        }

        // Sparar listan i nuvarande referens
        public static void Save() {
            // bPath says the list already has a known target file; otherwise the dialog chooses
            // one first.
            if (form.bPath) {
                SaveSWIfile();
            } else
                form.saveFileDialog1.ShowDialog();
        }

        // Sparar listan i ny referens
        public static void SaveAs() {
            form.saveFileDialog1.ShowDialog();
        }

        // Undersöker om sw-fältet är taget med en listView1
        // Returnerar true om det är taget och false om det är ledigt
        private static bool SWFieldTaken(MappingViewItem mvi) {
            foreach (ListViewItem li in form.listView1.Items) {
                MappingViewItem mvii = new MappingViewItem(li, form);
                // "[SKIP]" may be used by any number of rows, so it is never counted as taken. The
                // match ignores case.
                if ((mvii[Header.DatabaseField]).ToUpper() != ("[SKIP]")) { //bortse från flera gånger skip'ade fält
                    if ((mvii[Header.DatabaseField]).ToUpper() ==
                          (mvi[Header.DatabaseField]).ToUpper())
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as SWFieldTaken, except that the one selected row is left out so it can keep its
        /// own field when edited.
        /// </summary>
        private static bool SWFieldTakenByOthers(MappingViewItem mvi) {
            for (int i = 0; i < form.listView1.Items.Count; i++) {
                // With no single selection every row is checked, so an edit with zero or several
                // rows selected conflicts with its own field.
                if ((form.listView1.SelectedIndices == null
                    || form.listView1.SelectedIndices.Count != 1
                    || i != form.listView1.SelectedIndices[0])) {
                    MappingViewItem mvii = new MappingViewItem(form.listView1.Items[i], form);
                    if ((mvii[Header.DatabaseField]).ToUpper() != ("[SKIP]")) { //bortse från flera gånger skip'ade fält
                        if ((mvii[Header.DatabaseField]).ToUpper() == (mvi[Header.DatabaseField]).ToUpper())
                            return true;
                    }
                }
            }
            return false;
        }

        // Lägger till nytt objekt i listan om det passar in
        public static void Add() {
            MappingViewItem mvi = GetSWI_Item();
            if (mvi == null)
                return;

            // A duplicate field is dropped silently, with no message.
            if (SWFieldTaken(mvi))
                return;

            MappingView.Instance(form).Add(mvi);
            XmlFieldMapping.ReMap(form);
        }

        // Raderar aktuellt markerat objekt
        public static void Delete() {
            try {
                // SelectedItems[0] throws when nothing is selected. That is swallowed, but the
                // remap still runs.
                MappingViewItem ToBeRemovedItem = new MappingViewItem(form.listView1.SelectedItems[0], form);
                ToBeRemovedItem.Remove();
            } catch { }
            XmlFieldMapping.ReMap(form);
        }

        public static void MoveUp() {
            MappingView.Instance(form).MoveUp();
        }

        public static void MoveDown() {
            MappingView.Instance(form).MoveDown();
        }

        // Modifierar existerande ListViewObjekt
        // Returnerar true om parametrarna kunde läggas till i  listan och false om något gick fel
        public static Boolean Alter() {
            MappingViewItem mvi = GetSWI_Item();
            if (mvi == null)
                return false;

            if (SWFieldTakenByOthers(mvi))
                return false;
            return MappingView.Instance(form).Alter();
        }

        // Returnerar en fsw om innehållet i de labels med värden är korrekta för att läggas till i listan
        public static MappingViewItem GetSWI_Item() {
            return MappingView.Instance(form).GetSWI_Item();
        }

        public static void SetMinimum(String field, String value) {
            if (value == "") {
                value = "-";
            }
            MappingView mappingView = MappingView.Instance(form);

            if (mappingView == null || mappingView.ItemCount() < 1)
                return;

            for (int i = 0; i < mappingView.ItemCount(); i++) {
                ListViewItem li = mappingView[i].Li;
                // Subitem 2 holds the database field and subitems 6 and 7 hold the limits, so
                // these indexes depend on the column order.
                if (li.SubItems[2].Text == field) {
                    li.SubItems[6].Text = value;
                }
            }
        }

        public static void SetMaximum(String field, String value) {
            if (value == "") {
                value = "-";
            }
            MappingView mappingView = MappingView.Instance(form);

            if (mappingView == null || mappingView.ItemCount() < 1)
                return;

            for (int i = 0; i < mappingView.ItemCount(); i++) {
                ListViewItem li = mappingView[i].Li;
                if (li.SubItems[2].Text == field) {
                    li.SubItems[7].Text = value;
                }
            }
        }

        // Sparar SWI-filen
        public static void SaveSWIfile() {
            // The existing file is deleted before the extension is checked, so "a.swi" is removed
            // and "a.swi.xml" is written in its place.
            if (File.Exists(SWIPath)) {
                File.Delete(SWIPath);
            }
            if (!SWIPath.EndsWith(".xml")) {
                SWIPath = SWIPath + ".xml";
            }
            SWIXML.WriteSWIXML(SWIPath, form);
            return;
        }
    }
}
